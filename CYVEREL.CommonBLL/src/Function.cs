/*
 * Static helpers for filtering characters, cutting text by GB2312 byte width, reformatting date
 * strings, Monday-first week arithmetic, fixed-decimal number text, MD5/SHA1 hashing through
 * FormsAuthentication, reflection copies between objects and DataRows, and building SQL insert
 * text. Most methods use only their arguments, though a few read DateTime.Now or depend on the
 * current culture. Shared state sits in static fields. SearchFromDataTable decrypts names on
 * parallel tasks that feed a process-wide cache and merge into one result table under locks. The
 * cached Type fields let IsNumberType decide whether AddRow, CreatRow and ProcessNull write 0 or
 * an empty string. Helpers also chain: SetYXQ formats through ReturnDateStr and colours through
 * BJDateValue, and the week helpers return yyyyMMdd through ConvertDateStr.
 */
using GalneLio;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web.Security;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Web;
using System.Transactions;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// 自定义一些函数
    /// </summary>
    public class Function
    {
        /// <summary>
        /// Cache of already decrypted name rows, keyed by the GMSFHM text, an underscore and the
        /// still-encrypted name value. It is static, so entries made by one SearchFromDataTable
        /// call serve every later call. Worker tasks lock on the dictionary itself for each lookup
        /// and insert, because Dictionary does not support concurrent writers.
        /// </summary>
        private static Dictionary<string, DataRow> allryDic = new Dictionary<string, DataRow>(60000);
        /// <summary>
        /// Serialises the merges of page tables into the shared result table in
        /// SearchFromDataTable, since DataTable writes need outside synchronisation.
        /// </summary>
        private static object lockObj = new object();
        /// <summary>
        /// Type objects cached once, so IsNumberType can compare a column's DataType directly;
        /// strType also tells TableToModelList whether a property can take an empty string.
        /// </summary>
        public static Type shortType = ((short)1).GetType();
        public static Type intType = (1).GetType();
        public static Type decimalType = (1M).GetType();
        public static Type strType = "".GetType();
        public static Type longType = (1L).GetType();
        public static Type doubleType = (1D).GetType();
        /// <summary>
        /// 表名前缀，读出的字段值中去掉它
        /// </summary>
        public static string tablePrefix = "dbo.";

        /// <summary>
        /// Decrypts the name column of every row of dt on up to 50 parallel tasks, then returns the
        /// rows whose NAME column equals key exactly, with dt's schema; no match gives an empty
        /// clone. Names are read and written through nameIndex while the filter uses the column
        /// named NAME, so the filter sees decrypted names only when nameIndex points at that
        /// column. dt needs a GMSFHM column. Rows of dt itself are not changed, because each page
        /// is copied before decryption.
        /// </summary>
        public static DataTable SearchFromDataTable(DataTable dt, int nameIndex, string key)
        {
            #region

            // Empty copy of dt's schema that collects every decrypted page; the final Select runs
            // on it.
            DataTable redt = dt.Clone();
            int pagenum = 6; //总页数
            // Pages hold 1000 rows and at most 50 tasks run at once; pagenum is recomputed below
            // from the row count.
            int pagesize = 1000;//每页数量
            int threadnum = 50;//线程总数

            // Deferred query over all rows; each page re-enumerates it from the start through Skip
            // and Take.
            var alltempdata = from r in dt.AsEnumerable() where r != null select r;
            // Fewer than 1000 rows form a single page sized to the whole table; with zero rows
            // pagesize becomes 0 and that single page is an empty clone.
            if (dt.Rows.Count < pagesize)
            {
                pagenum = 1;
                pagesize = dt.Rows.Count;
            }
            else
            {
                // Ceiling division: 2500 rows give 2500 / 1000 = 2 pages, plus one for the 500-row
                // remainder, so 3.
                pagenum = dt.Rows.Count / pagesize;
                if (dt.Rows.Count % pagesize != 0)
                {
                    pagenum++;
                }
            }

            // One slot per running task, capped at threadnum: 3 pages need 3 slots, 60 pages need
            // 50.
            Task[] tasks = new Task[pagenum > threadnum ? threadnum : pagenum];


            for (int i = 0; i < pagenum; i++)
            {
                // The first 50 pages fill slots 0 to 49 in order.
                int index = i % threadnum;
                if (i >= threadnum)
                {
                    // From page 50 on, block until some task finishes and reuse the slot index
                    // WaitAny returns, so no more than 50 tasks are tracked at once.
                    index = Task.WaitAny(tasks);
                }
                // Page i covers rows i*pagesize up to i*pagesize+pagesize-1; the third page of
                // 2500 rows is rows 2000 to 2499.
                var tempdata = alltempdata.Skip(i * pagesize).Take(pagesize);
                // The page is copied into a new table before its task starts, so tasks never touch
                // dt's rows; CopyToDataTable throws on an empty sequence, hence the clone for an
                // empty page.
                DataTable tdt = tempdata.Any() ? tempdata.CopyToDataTable() : dt.Clone();

                // The page table goes in as the task's state object and is cast back inside the
                // task.
                tasks[index] = Task.Factory.StartNew(state =>
                {
                    //data交给线程操作
                    DataTable mdt = (DataTable)state;
                    foreach (DataRow row in mdt.Rows)
                    {
                        var gmsfhm = row["GMSFHM"] == null ? null : row["GMSFHM"].ToString();
                        var xm = row[nameIndex] == null ? null : row[nameIndex].ToString();
                        // Cache key: the GMSFHM text, an underscore and the still-encrypted name,
                        // so one encrypted name under one GMSFHM is decrypted once across all
                        // calls.
                        var key1 = gmsfhm + "_" + xm;
                        // Check and insert happen under one lock, so two tasks cannot both miss on
                        // the same key and both decrypt and insert it.
                        lock (allryDic)
                        {
                            if (allryDic.ContainsKey(key1))
                            {
                                // Cache hit: copy the already decrypted value from the cached row
                                // instead of calling DecryptName again.
                                row[nameIndex] = allryDic[key1][nameIndex];
                            }
                            else
                            {
                                // Cache miss: decrypt through GalneLio.DEncrypt.DecryptName, then
                                // store this row so later rows and later calls with the same key
                                // reuse its decrypted value.
                                row[nameIndex] = GalneLio.DEncrypt.DecryptName(row[nameIndex].ToString());
                                allryDic[key1] = row;
                            }
                        }
                    }

                    // Each finished page is merged into redt under lockObj, one merge at a time.
                    lock (lockObj)
                    {
                        redt.Merge(mdt);
                    }
                }, tdt);


            }
            // Every page must be merged before redt is queried.
            Task.WaitAll(tasks);

            //查询
            DataRow[] drs = redt.Select("NAME = '" + (key ?? string.Empty).Replace("'", "''") + "'");
            // Select has already filtered with a DataTable expression in which single quotes in
            // key are doubled, so O'Neil stays one literal, and a null key matches empty names.
            // CopyToDataTable needs at least one row, so an empty result falls back to an empty
            // clone of redt.
            if (drs.Length > 0)
            {
                return drs.CopyToDataTable();
            }
            else
            {
                return redt.Clone();
            }
            #endregion
        }

        /// <summary>
        /// MD5加密
        /// </summary>
        /// <param name="password">字符串</param>
        /// <param name="type">MD5或SHA1类型</param>
        /// <returns></returns>
        public static string Encrypt(string password, string type)
        {
            password = (password);

            // Type is compared exactly and case-sensitively: "MD5" and "SHA1" pick a hash, while
            // anything else, including "md5" or null, falls through and returns the password as
            // given.
            if (type == "MD5")
            {
                password = MD5Encrypt(password);
            }

            if (type == "SHA1")
            {
                password = HASHEncrypt(password);
            }

            return password;
        }

        /// <summary>
        /// MD5加密 无法还原
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        private static string MD5Encrypt(string password)
        {
            // FormsAuthentication returns the MD5 hash as a 32-character hexadecimal string.
            return FormsAuthentication.HashPasswordForStoringInConfigFile(password, "MD5");
        }

        private static string HASHEncrypt(string password)
        {
            // Same as MD5Encrypt but with SHA1, giving 40 hexadecimal characters.
            return FormsAuthentication.HashPasswordForStoringInConfigFile(password, "SHA1");
        }

        /// <summary>
        /// 过滤危险字符
        /// </summary>
        /// <param name="word"></param>
        /// <returns></returns>
        public static string FiltrateString(string word)
        {
            // Strips a fixed set of characters from word; a null word throws at Trim. Trim removes
            // outer whitespace first, then every space is removed, so "a b" becomes "ab".
            word = word.Trim();
            word = word.Replace(" ", "").ToString();
            word = word.Replace("'", "").ToString();
            // Only doubled hyphens are removed, pair by pair from the left: "a---b" becomes "a-b",
            // and a single hyphen survives.
            word = word.Replace("--", "").ToString();
            word = word.Replace(";", "").ToString();
            word = word.Replace("=", "").ToString();
            word = word.Replace("%", "").ToString();
            // The at sign is removed here; FiltrateSqlString keeps it, and that is the only
            // difference between the two methods.
            word = word.Replace("@", "").ToString();
            word = word.Replace("*", "").ToString();
            word = word.Replace("#", "").ToString();
            word = word.Replace("+", "").ToString();
            word = word.Replace("<", "").ToString();
            word = word.Replace(">", "").ToString();
            word = word.Replace("&", "").ToString();
            word = word.Replace("\"", "").ToString();
            word = word.Replace("!", "").ToString();
            word = word.Replace("|", "").ToString();
            word = word.Replace("\\", "").ToString();
            return word;
        }

        /// <summary>
        /// 过滤危险脚步
        /// </summary>
        /// <param name="word"></param>
        /// <returns></returns>
        public static string FiltrateSqlString(string word)
        {
            // Same removals as FiltrateString except that "@" is kept, so "a@b;c" becomes "a@bc";
            // a null word throws at Trim.
            word = word.Trim();
            word = word.Replace(" ", "").ToString();
            word = word.Replace("'", "").ToString();
            word = word.Replace("--", "").ToString();
            word = word.Replace(";", "").ToString();
            word = word.Replace("=", "").ToString();
            word = word.Replace("%", "").ToString();
            word = word.Replace("*", "").ToString();
            word = word.Replace("#", "").ToString();
            word = word.Replace("+", "").ToString();
            word = word.Replace("<", "").ToString();
            word = word.Replace(">", "").ToString();
            word = word.Replace("&", "").ToString();
            word = word.Replace("\"", "").ToString();
            word = word.Replace("!", "").ToString();
            word = word.Replace("|", "").ToString();
            word = word.Replace("\\", "").ToString();
            return word;
        }

        /// <summary>
        /// 过滤日期字符
        /// </summary>
        /// <param name="word"></param>
        /// <returns></returns>
        public static string FiltrateDateString(string word)
        {
            // Date-oriented variant: hyphens, slashes, colons, dots, equals signs and "@" survive,
            // so yyyy-MM-dd shapes pass through. Every space is still removed, so a date followed
            // by a space and a time comes out with the two run together.
            word = word.Trim();
            word = word.Replace(" ", "").ToString();
            word = word.Replace("'", "").ToString();
            word = word.Replace(";", "").ToString();
            word = word.Replace("%", "").ToString();
            word = word.Replace("*", "").ToString();
            word = word.Replace("#", "").ToString();
            word = word.Replace("+", "").ToString();
            word = word.Replace("<", "").ToString();
            word = word.Replace(">", "").ToString();
            word = word.Replace("&", "").ToString();
            word = word.Replace("\"", "").ToString();
            word = word.Replace("!", "").ToString();
            word = word.Replace("|", "").ToString();
            word = word.Replace("\\", "").ToString();
            return word;
        }

        /// <summary>
        /// 过滤网页字符
        /// </summary>
        /// <param name="word"></param>
        /// <returns></returns>
        public static string FiltrateWebString(string word)
        {
            // Same as FiltrateDateString except that "|" is kept as well.
            word = word.Trim();
            word = word.Replace(" ", "").ToString();
            word = word.Replace("'", "").ToString();
            word = word.Replace(";", "").ToString();
            word = word.Replace("%", "").ToString();
            word = word.Replace("*", "").ToString();
            word = word.Replace("#", "").ToString();
            word = word.Replace("+", "").ToString();
            word = word.Replace("<", "").ToString();
            word = word.Replace(">", "").ToString();
            word = word.Replace("&", "").ToString();
            word = word.Replace("\"", "").ToString();
            word = word.Replace("!", "").ToString();
            word = word.Replace("\\", "").ToString();
            return word;
        }

        /// <summary>
        /// 过滤替换-_这样的符号
        /// </summary>
        /// <param name="word"></param>
        /// <returns></returns>
        public static string FileTrateConvert(string word)
        {
            // Removes hyphens, percent signs and underscores after trimming, so a yyyy-MM-dd
            // string becomes yyyyMMdd; a null word throws at Trim.
            word = word.Trim();
            word = word.Replace("-", "").ToString();
            word = word.Replace("%", "").ToString();
            word = word.Replace("_", "").ToString();
            return word;
        }

        /// <summary>
        /// 转换年
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string ConvertYear(string date)
        {
            // Returns the year as text for any string Convert.ToDateTime can parse under the
            // current culture, and an empty string otherwise, because the empty catch swallows
            // every exception from the conversion.
            string year = "";

            try
            {
                year = System.Convert.ToDateTime(date).Year.ToString();
            }
            catch
            {
            }

            return year;
        }

        /// <summary>
        /// 转换月
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string ConvertMonth(string date)
        {
            // Unlike ConvertYear, a string that does not parse throws; the month is not padded, so
            // March gives "3".
            return System.Convert.ToDateTime(date).Month.ToString();
        }

        /// <summary>
        /// 转换天
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string Convertday(string date)
        {
            // Day of the month without padding, so the 5th gives "5"; unparsable input throws as
            // in ConvertMonth.
            return System.Convert.ToDateTime(date).Day.ToString();
        }

        /// <summary>
        /// 日期转换
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string ConvertDateStr(DateTime date)
        {
            string monthstr = "";
            string daystr = "";
            // Builds yyyyMMdd by hand: month and day under 10 get a leading zero, so month 3 and
            // day 7 give yyyy0307; the year is not padded.
            string yearstr = date.Year.ToString();
            int month = date.Month;
            if (month < 10)
            {
                monthstr = "0" + month.ToString();
            }
            else
            {
                monthstr = month.ToString();
            }
            int day = date.Day;
            if (day < 10)
            {
                daystr = "0" + day.ToString();
            }
            else
            {
                daystr = day.ToString();
            }
            return yearstr + monthstr + daystr;
        }

        /// <summary>
        /// 日期转换
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string ConvertDateStr(string date)
        {
            string convertdate = "";
            string yearstr = "";
            string monthstr = "";
            string daystr = "";

            // Needs at least two hyphens; the first three parts become year, padded month and
            // padded day, so yyyy-3-7 gives yyyy0307, and any fourth part is ignored. Month and
            // day must be whole numbers, so a time after the day, as in "-7 10:00", makes
            // Convert.ToInt32 throw FormatException. Input with fewer hyphens comes back
            // unchanged, and null throws at Split.
            if (date.Split('-').Length > 2)
            {
                yearstr = date.Split('-')[0].ToString();
                int month = System.Convert.ToInt32(date.Split('-')[1]);
                if (month < 10)
                {
                    monthstr = "0" + month.ToString();
                }
                else
                {
                    monthstr = month.ToString();
                }
                int day = System.Convert.ToInt32(date.Split('-')[2]);
                if (day < 10)
                {
                    daystr = "0" + day.ToString();
                }
                else
                {
                    daystr = day.ToString();
                }

                convertdate = yearstr + monthstr + daystr;
            }
            else
            {
                convertdate = date;
            }

            return convertdate; ;
        }

        /// <summary>
        /// 日期转换为年月
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string ConvertMonDateStr(DateTime date)
        {
            string convertdate = "";
            int year = date.Year;
            string yearstr = year.ToString();
            int month = date.Month;
            string monthstr = "";

            // Year followed by a two-digit month, so month 3 gives yyyy03.
            if (month < 10)
            {
                monthstr = "0" + month.ToString();
            }
            else
            {
                monthstr = month.ToString();
            }

            convertdate = yearstr + monthstr;

            return convertdate; ;
        }
        /// <summary>
        /// 日期转换为年月
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string ConvertMonDateStr(string date)
        {
            string convertdate = "";
            string yearstr = "";
            string monthstr = "";
            // Null or empty input gives an empty string.
            if (!string.IsNullOrEmpty(date))
            {
                // A hyphenated value keeps its year part and pads the month, so yyyy-3-15 gives
                // yyyy03; a non-numeric month part throws FormatException.
                if (date.Contains("-"))
                {
                    if (date.Split('-').Length > 1)
                    {
                        yearstr = date.Split('-')[0].ToString();
                        int month = System.Convert.ToInt32(date.Split('-')[1]);
                        if (month < 10)
                        {
                            monthstr = "0" + month.ToString();
                        }
                        else
                        {
                            monthstr = month.ToString();
                        }
                        convertdate = yearstr + monthstr;
                    }
                    else
                    {
                        convertdate = date;
                    }
                }
                else
                {
                    // Without hyphens the first six characters are taken as yyyyMM, so yyyyMMdd
                    // gives yyyyMM; shorter input is returned unchanged.
                    convertdate = date.Length >= 6 ? date.Substring(0, 6) : date;
                }

            }

            return convertdate; ;
        }

        /// <summary>
        /// 截取标题长度
        /// </summary>
        /// <param name="content"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string SubTitle(string content, int len)
        {
            // Cuts to the first len characters, counted as UTF-16 units rather than bytes; a
            // negative len makes Substring throw, and null content throws at Length.
            if (content.Length > len)
            {
                content = content.Substring(0, len).ToString();
            }

            return content;
        }

        /// <summary>
        /// 截取标题长度 替换一个字符
        /// </summary>
        /// <param name="content"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string SubReplaceTitle(string content, int len)
        {
            // Removes line breaks, quotes and four fixed Chinese phrases before cutting to len
            // characters, so the limit applies to the cleaned text.
            content = content.Replace("\r", "");
            content = content.Replace("\n", "");
            content = content.Replace("'", "");
            content = content.Replace("\"", "");
            content = content.Replace("党工委", "");
            content = content.Replace("管委会", "");
            content = content.Replace("行政审批局", "");
            content = content.Replace("欠住房公积金个人名单", "");


            if (content.Length > len)
            {
                content = content.Substring(0, len).ToString();
            }

            return content;
        }




        /// <summary>
        /// 截取字符长度
        /// </summary>
        /// <param name="content"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string SubByte(string content, int len)
        {
            // Cuts by GB2312 byte width: the cut is tried only when content has more than len
            // characters, and then keeps the longest prefix whose bytes fit in len*2, counting one
            // byte for ASCII and two for Chinese characters.
            if (content.Length > len)
            {
                string str = string.Empty;
                str = content;
                int slen = 0;
                slen = str.Length;
                int sum = 0;
                int pos = 0;
                byte[] byteArray = new byte[len];
                int len_W = 0;
                // Budget of two bytes per requested character: len 3 allows 6 bytes.
                len_W = len * 2;
                for (int i = 0; i < slen; i++)
                {
                    string temp = string.Empty;
                    temp = str.Substring(i, 1).ToString();
                    byte[] byteTemp = System.Text.Encoding.GetEncoding("gb2312").GetBytes(temp);
                    int count = 0;
                    count = byteTemp.Length;
                    sum = sum + count;
                    // Example with len 3 and "ab中文字": running totals are 1, 2, 4, 6, then 8
                    // exceeds 6, so pos stops at 4 and the result is "ab中文".
                    if (sum > len_W)
                    {
                        break;
                    }
                    pos++;
                }
                content = content.Substring(0, pos).ToString();
            }

            return content;
        }

        public static string SubStrByte(string content, int len)
        {
            // Trims and drops carriage returns first, so the byte test and the cut both see
            // cleaned text, and the result is trimmed even when no cut is needed.
            content = content.Trim();
            content = content.Replace("\r", "");
            // Only content longer than len GB2312 bytes is cut; here len is the byte budget
            // itself, not a character count.
            if (System.Text.Encoding.GetEncoding("gb2312").GetBytes(content).Length > len)
            {
                string str = string.Empty;
                str = content;
                int slen = 0;
                slen = str.Length;
                int sum = 0;
                int pos = 0;
                byte[] byteArray = new byte[len];
                for (int i = 0; i < slen; i++)
                {
                    string temp = string.Empty;
                    temp = str.Substring(i, 1).ToString();
                    byte[] byteTemp = System.Text.Encoding.GetEncoding("gb2312").GetBytes(temp);
                    int count = 0;
                    count = byteTemp.Length;
                    sum = sum + count;
                    // Example with len 5 and "中文字ab": totals 2, 4, then 6 exceeds 5, so pos is 2
                    // and the result is "中文".
                    if (sum > len)
                    {
                        break;
                    }
                    pos++;
                }
                int first = 0;
                content = content.Substring(first, pos).ToString();
            }

            return content;
        }

        public static string SubStrByte(string content, int len, int first)
        {
            // Same cleaning and prefix count as the two-argument overload; first then decides
            // which end of the text is kept.
            content = content.Trim();
            content = content.Replace("\r", "");
            if (System.Text.Encoding.GetEncoding("gb2312").GetBytes(content).Length > len)
            {
                string str = string.Empty;
                str = content;
                int slen = 0;
                slen = str.Length;
                int sum = 0;
                int pos = 0;
                byte[] byteArray = new byte[len];
                for (int i = 0; i < slen; i++)
                {
                    string temp = string.Empty;
                    temp = str.Substring(i, 1).ToString();
                    byte[] byteTemp = System.Text.Encoding.GetEncoding("gb2312").GetBytes(temp);
                    int count = 0;
                    count = byteTemp.Length;
                    sum = sum + count;
                    if (sum > len)
                    {
                        break;
                    }
                    pos++;
                }

                int last = 0;
                int contentLen = 0;

                // When first is 0 the start moves to contentLen - pos, keeping the last pos
                // characters; any other value keeps the first pos characters. With len 5, "中文字ab"
                // and first 0, pos is 2 and the start is 3, giving "ab". pos is counted from the
                // head, so the kept tail can hold a different number of bytes than the head would.
                if (first == 0)
                {
                    contentLen = content.Length;
                    if (contentLen > pos)
                    {
                        last = contentLen - pos;
                    }
                }



                content = content.Substring(last, pos).ToString();
            }

            return content;
        }

        public static bool BmpExtension(string extension)
        {
            // Exact, case-sensitive match including the dot: ".jpg" is true, while ".JPG" and
            // "jpg" are false.
            string[] str = { ".png", ".jpeg", ".jpg", ".gif", ".bmp" };
            int len = 0;
            len = str.Length; ;
            bool isbmp = false;
            for (int i = 0; i < len; i++)
            {
                if (extension == str[i])
                {
                    isbmp = true;
                    break;
                }
            }

            return isbmp;
        }

        public static string advclass(string extension)
        {
            string[] str = { ".png", ".jpeg", ".jpg", ".gif", ".bmp" };
            // strandvalue is parallel to str, index i of one matching index i of the other, so
            // both arrays must be edited together; .jpeg and .jpg share image/jpeg.
            string[] strandvalue = { @"image/png", @"image/jpeg", @"image/jpeg", @"image/gif", @"image/bmp" };
            int len = 0;
            len = str.Length; ;
            string advclass = "";
            for (int i = 0; i < len; i++)
            {
                if (extension == str[i])
                {
                    advclass = strandvalue[i];
                    break;
                }
            }

            // An unknown or differently cased extension yields an empty string.
            return advclass;
        }

        /// <summary>
        /// 返回时间字符
        /// </summary>
        /// <param name="datestr"></param>
        /// <returns></returns>
        public static string ReturnDateStr(string datestr)
        {
            // Normalises a date string to yyyy-MM-dd. Null gives an empty string, and slashes
            // become hyphens first, so yyyy/M/d shapes take the same path.
            if (datestr == null)
            {
                return "";
            }
            string returndatestr = "";
            string yearstr = "";
            string monthstr = "";
            string daystr = "";
            datestr = datestr.Trim();
            datestr = datestr.Replace("/", "-").ToString();
            int datelen = 0;
            datelen = datestr.Length; ;
            // Exactly two separators: the year is kept as written, and month and day are padded
            // through SetdateString, so yyyy/3/7 gives yyyy-03-07. A month or day that is empty or
            // 0 is dropped, so yyyy--7 gives yyyy-07, and a non-numeric part throws
            // FormatException.
            if (datestr.Split('-').Length - 1 == 2)
            {
                string yearstr1 = string.Empty;
                yearstr1 = datestr.Split('-')[0].Trim();
                if (!string.IsNullOrEmpty(yearstr1))
                {
                    returndatestr = yearstr1;
                }

                int month = 0;
                string month1 = string.Empty;
                month1 = datestr.Split('-')[1].Trim();
                if (!string.IsNullOrEmpty(month1))
                {
                    month = System.Convert.ToInt32(month1);
                }

                if (month != 0)
                {
                    returndatestr = returndatestr + "-" + SetdateString(month);
                }

                int day = 0;
                string day1 = string.Empty;
                day1 = datestr.Split('-')[2].Trim();
                if (!string.IsNullOrEmpty(day1))
                {
                    day = System.Convert.ToInt32(day1);
                }
                if (day != 0)
                {
                    returndatestr = returndatestr + "-" + SetdateString(day);
                }

            }
            else if (datelen == 8)
            {
                // Eight characters without two hyphens are read as yyyyMMdd and split at fixed
                // offsets into yyyy-MM-dd; the characters are not checked for digits.
                yearstr = datestr.Substring(0, 4);
                yearstr = yearstr.Trim();
                if (!string.IsNullOrEmpty(yearstr))
                {
                    returndatestr += yearstr;
                }
                monthstr = datestr.Substring(4, 2);
                monthstr = monthstr.Trim();
                if (!string.IsNullOrEmpty(monthstr))
                {
                    returndatestr = returndatestr + "-" + monthstr;
                }

                daystr = datestr.Substring(6, 2);
                daystr = daystr.Trim();
                if (!string.IsNullOrEmpty(daystr))
                {
                    returndatestr = returndatestr + "-" + daystr;
                }
            }
            else
            {
                // Any other shape, such as a six-character yyyyMM, is returned trimmed but
                // otherwise unchanged.
                returndatestr = datestr;
            }
            return returndatestr;
        }

        /// <summary>
        /// 返回时间字符
        /// </summary>
        /// <param name="objdate"></param>
        /// <returns></returns>
        public static string ReturnDateStr(object objdate)
        {
            string returndatestr = string.Empty;
            if (objdate == null)
            {
                return returndatestr;
            }
            // Works on objdate.ToString(), so a boxed DateTime is formatted by the current culture
            // and that text decides the branch. Unlike the string overload there is no trimming
            // and slashes are not converted, so slash-separated text falls to the last branch.
            returndatestr = objdate.ToString();
            string yearstr = "";
            string monthstr = "";
            string daystr = "";
            string datestr = "";
            int datelen = 0;
            datelen = returndatestr.Length; ;
            if (returndatestr.Split('-').Length - 1 == 2)
            {
                string yearstr1 = string.Empty;
                yearstr1 = returndatestr.Split('-')[0];
                if (!string.IsNullOrEmpty(yearstr1))
                {
                    yearstr = yearstr1;
                }

                int month = 0;
                string month1 = string.Empty;
                month1 = returndatestr.Split('-')[1];
                if (!string.IsNullOrEmpty(month1))
                {
                    month = System.Convert.ToInt32(month1);
                }
                // Month and day are padded even when 0, so yyyy--7 gives yyyy-00-07, where the
                // string overload gives yyyy-07.
                yearstr = yearstr + "-" + SetdateString(month);

                int day = 0;
                string day1 = string.Empty;
                day1 = returndatestr.Split('-')[2];
                if (!string.IsNullOrEmpty(day1))
                {
                    day = System.Convert.ToInt32(day1);
                }
                yearstr = yearstr + "-" + SetdateString(day);
            }
            else if (datelen == 8)
            {
                // Eight characters are split at fixed offsets into yyyy-MM-dd.
                yearstr = returndatestr.Substring(0, 4);
                monthstr = returndatestr.Substring(4, 2);
                daystr = returndatestr.Substring(6, 2);
                yearstr = yearstr + "-" + monthstr + "-" + daystr;
            }
            else
            {
                yearstr = returndatestr;
            }
            return yearstr;
        }

        /// <summary>
        /// 返回月份时间字符
        /// </summary>
        /// <param name="datestr"></param>
        /// <returns></returns>
        public static string ReturnMonDateStr(string datestr)
        {
            string returndatestr = "";
            string monthstr = "";
            int datelen = 0;
            // A null datestr throws at Length.
            datelen = datestr.Length; ;
            // With two hyphens the year is kept and the month is always padded, becoming 00 when
            // empty; the padded day is appended only when present, so yyyy-3- gives yyyy-03 and
            // yyyy-3-7 gives yyyy-03-07.
            if (datestr.Split('-').Length - 1 == 2)
            {
                returndatestr = datestr.Split('-')[0].ToString();
                int month = 0;
                if (datestr.Split('-')[1] != null && datestr.Split('-')[1].ToString() != "")
                {
                    month = System.Convert.ToInt32(datestr.Split('-')[1]);
                }

                returndatestr = returndatestr + "-" + SetdateString(month);
                int day = 0;
                if (datestr.Split('-')[2] != null && datestr.Split('-')[2].ToString() != "")
                {
                    day = System.Convert.ToInt32(datestr.Split('-')[2]);
                    returndatestr = returndatestr + "-" + SetdateString(day);
                }
            }
            else if (datelen == 8 || datelen == 6)
            {
                // Six or eight characters are read as yyyyMM or yyyyMMdd and cut to yyyy-MM,
                // dropping any day digits.
                string yearstr = datestr.Substring(0, 4);
                monthstr = datestr.Substring(4, 2);
                returndatestr = yearstr + "-" + monthstr;
            }
            else
            {
                returndatestr = datestr;
            }

            return returndatestr;
        }

        /// <summary>
        /// 补充日期的天数
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string SetdateString(int date)
        {
            // Pads to two digits: 7 gives "07" and 12 gives "12"; values of 100 or more keep all
            // digits, and a negative value such as -5 gives "0-5".
            if (date >= 10)
            {
                return date.ToString();
            }

            return "0" + date.ToString();

        }

        /// <summary>
        /// 检查特殊符号
        /// </summary>
        /// <param name="word"></param>
        /// <returns></returns>
        public static string CheckSpecialChar(string word)
        {
            string specialchar = "";
            // Reports which of nine characters occur, each at most once and in the order tested
            // here rather than the order found: "a=b'c" gives "'=". An empty result means none
            // occur; a null word throws.
            if (word.IndexOf("'") != -1)
            {
                specialchar += "'";
            }
            if (word.IndexOf("=") != -1)
            {
                specialchar += "=";
            }
            if (word.IndexOf("%") != -1)
            {
                specialchar += "%";
            }
            if (word.IndexOf("&") != -1)
            {
                specialchar += "&";
            }
            if (word.IndexOf("*") != -1)
            {
                specialchar += "*";
            }
            if (word.IndexOf("-") != -1)
            {
                specialchar += "-";
            }
            if (word.IndexOf(";") != -1)
            {
                specialchar += ";";
            }
            if (word.IndexOf("<") != -1)
            {
                specialchar += "<";
            }
            if (word.IndexOf(">") != -1)
            {
                specialchar += ">";
            }
            return specialchar;
        }

        /// <summary>
        /// 将文本信息按照字数进行换行
        /// </summary>
        /// <param name="content"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string SubBr(string content, int len)
        {

            int contentlen = 0;
            contentlen = content.Length; ;
            string returnstr = "";
            // Splits content into chunks of len characters joined by "<Br>"; len must be positive,
            // since len 0 with non-empty content divides by zero.
            if (contentlen > len)
            {
                int i = 0;
                // i counts the full chunks: 7 characters with len 3 give i = 2, output
                // "abc<Br>def<Br>" and then the remainder "g". When the length is an exact
                // multiple, the output ends with a trailing "<Br>".
                i = contentlen / len;
                for (int j = 0; j < i; j++)
                {
                    returnstr = returnstr + content.Substring(j * len, len) + "<Br>";
                }
                if (contentlen % len != 0)
                {
                    returnstr = returnstr + content.Substring(i * len, content.Length - i * len);
                }
            }
            else
            {
                returnstr = content;
            }

            return returnstr;
        }

        /// <summary>
        /// 姓名加密
        /// </summary>
        /// <param name="strname"></param>
        /// <returns></returns>
        public static string EncryptName(string strname)
        {
            int j = 0;
            byte[] arr;
            // UrlEncodeUnicodeToBytes gives the ASCII bytes of the URL-encoded name, in which
            // non-ASCII characters become %uXXXX sequences; each byte is then written as its
            // decimal value.
            arr = HttpUtility.UrlEncodeUnicodeToBytes(strname);
            j = arr.Length;
            string str = "";
            for (int i = 0; i < j; i++)
            {
                // The first byte is written bare and each later one after an underscore, so "AB"
                // builds "65_66".
                if (str == "")
                {
                    str = arr[i].ToString();
                }
                else
                {
                    str = str + "_" + arr[i].ToString();
                }
            }
            // HtmlEncode leaves digits and underscores as they are, and the underscores then
            // become middle dots: "AB" gives "65·66". An empty name gives an empty string.
            return HttpUtility.HtmlEncode(str).Replace("_", "·");
        }

        /// <summary>
        /// 密码加密
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        public static string EncryptPwd(string password)
        {
            string str = "";
            byte[] arr;
            int j = 0;
            // Same byte-to-decimal encoding as EncryptName, but the separator becomes "ys", so
            // "AB" gives "65ys66".
            arr = HttpUtility.UrlEncodeUnicodeToBytes(password);
            j = arr.Length;
            for (int i = 0; i < j; i++)
            {
                if (str == "")
                {
                    str = arr[i].ToString();
                }
                else
                {
                    str = str + "_" + arr[i].ToString();
                }
            }
            return HttpUtility.HtmlEncode(str).Replace("_", "ys");
        }


        /// <summary>
        /// 转换时间
        /// </summary>
        /// <param name="begintime"></param>
        /// <param name="endtime"></param>
        /// <returns></returns>
        public static Decimal ConvertHourNum(string begintime, string endtime)
        {
            Decimal hournum = 0;
            Decimal hourbegin = 0;
            Decimal hourend = 0;
            Decimal minutebegin = 0;
            Decimal minuteend = 0;
            // Both times must be "HH:mm" at fixed positions, hours at 0-1 and minutes at 3-4.
            // "08:30" to "17:45" gives 9 + 15/60 = 9.25 hours, and an end earlier than the start
            // gives a negative value. An empty string on either side gives 0, but null passes this
            // test and throws at Substring.
            if (begintime != "" && endtime != "")
            {
                hourbegin = System.Convert.ToDecimal(begintime.Substring(0, 2));
                hourend = System.Convert.ToDecimal(endtime.Substring(0, 2));
                minutebegin = System.Convert.ToDecimal(begintime.Substring(3, 2));
                minuteend = System.Convert.ToDecimal(endtime.Substring(3, 2));
                hournum = hourend - hourbegin;
                hournum = hournum + (minuteend - minutebegin) / 60;
            }
            else
            {
                hournum = 0;
            }
            return hournum;
        }

        /// <summary>
        /// 返回课头的时间
        /// </summary>
        /// <param name="dtime"></param>
        /// <returns></returns>
        public static string CourseDate(DateTime dtime)
        {
            string day = string.Empty;
            string week = string.Empty;
            // Passes the day's English DayOfWeek name so ConvertWeek can find the Monday and
            // Sunday around dtime.
            return ConvertWeek(dtime.DayOfWeek.ToString(), dtime);
        }


        /// <summary>
        /// 返回课头的时间
        /// </summary>
        /// <param name="dtime"></param>
        /// <returns></returns>
        public static string StartCourseDate(DateTime dtime)
        {
            string day = string.Empty;
            string week = string.Empty;
            // Monday of dtime's week as yyyyMMdd, through ConvertStartCourseDate.
            return ConvertStartCourseDate(dtime.DayOfWeek.ToString(), dtime);
        }


        /// <summary>
        /// 返回课头的时间
        /// </summary>
        /// <param name="dtime"></param>
        /// <returns></returns>
        public static string EndCourseDate(DateTime dtime)
        {
            string day = string.Empty;
            string week = string.Empty;
            // Sunday of dtime's week as yyyyMMdd, through ConvertEndCourseDate.
            return ConvertEndCourseDate(dtime.DayOfWeek.ToString(), dtime);
        }

        /// <summary>
        /// 根据星期将对应的时间输出
        /// </summary>
        /// <param name="weekday"></param>
        /// <returns></returns>
        public static string ConvertWeek(string weekday, DateTime dtnow)
        {
            string day = string.Empty;
            DateTime d1 = dtnow;
            DateTime d2 = dtnow;
            int daynum = 0;
            int d2daynum = 0;
            int d1daynum = 0;
            int SUNDAY = 7;//星期日
            int MONDAY = 1;//星期一
            // Weeks run Monday (1) to Sunday (7), so a Sunday belongs to the week that began six
            // days earlier.
            switch (weekday)
            {
                case "Monday":
                    daynum = 1;
                    break;
                case "Tuesday":
                    daynum = 2;
                    break;
                case "Wednesday":
                    daynum = 3;
                    break;
                case "Thursday":
                    daynum = 4;
                    break;
                case "Friday":
                    daynum = 5;
                    break;
                case "Saturday":
                    daynum = 6;
                    break;
                case "Sunday":
                    daynum = 7;
                    break;
                default:
                    daynum = 0;
                    break;
            }

            // Offsets to the week's ends: for a Wednesday (3), Sunday is 7 - 3 = +4 days and
            // Monday is 1 - 3 = -2 days. An unrecognised weekday gives 0, which puts Monday on the
            // next day and Sunday a week later.
            d2daynum = SUNDAY - daynum;
            d1daynum = MONDAY - daynum;
            // Both dates use the current culture's "d" short-date format and are joined by "至".
            return d1.AddDays(System.Convert.ToDouble(d1daynum)).ToString("d") + "至" + d2.AddDays(System.Convert.ToDouble(d2daynum)).ToString("d");
        }

        public static int GetWeekDay(string weekday)
        {
            int daynum = 0;
            // Maps English, exactly cased names to DayOfWeek-style numbers with Sunday as 0,
            // unlike ConvertTodayNum where Sunday is 7; an unknown name also gives 0, so it cannot
            // be told apart from Sunday.
            switch (weekday)
            {
                case "Monday":
                    daynum = 1;
                    break;
                case "Tuesday":
                    daynum = 2;
                    break;
                case "Wednesday":
                    daynum = 3;
                    break;
                case "Thursday":
                    daynum = 4;
                    break;
                case "Friday":
                    daynum = 5;
                    break;
                case "Saturday":
                    daynum = 6;
                    break;
                case "Sunday":
                    daynum = 0;
                    break;
                default:
                    daynum = 0;
                    break;
            }
            return daynum;
        }

        /// <summary>
        /// 根据输入的星期获取开学时间
        /// </summary>
        /// <param name="weekday"></param>
        /// <returns></returns>
        public static string ConvertStartCourseDate(string weekday, DateTime dtnow)
        {

            string day = string.Empty;
            DateTime d1 = dtnow;
            int daynum = 0;
            int d1daynum = 0;
            int MONDAY = 1;//星期一
            switch (weekday)
            {
                case "Monday":
                    daynum = 1;
                    break;
                case "Tuesday":
                    daynum = 2;
                    break;
                case "Wednesday":
                    daynum = 3;
                    break;
                case "Thursday":
                    daynum = 4;
                    break;
                case "Friday":
                    daynum = 5;
                    break;
                case "Saturday":
                    daynum = 6;
                    break;
                case "Sunday":
                    daynum = 7;
                    break;
                default:
                    daynum = 0;
                    break;
            }

            // Days back to Monday: Wednesday gives 1 - 3 = -2 and Sunday gives -6, so Sunday
            // counts as the end of its week. The date returns as yyyyMMdd through ConvertDateStr;
            // an unknown name gives +1 day.
            d1daynum = MONDAY - daynum;
            return ConvertDateStr(d1.AddDays(System.Convert.ToDouble(d1daynum)));

        }


        /// <summary>
        /// 根据输入的时间获取结束时间
        /// </summary>
        /// <param name="weekday"></param>
        /// <returns></returns>
        public static string ConvertEndCourseDate(string weekday, DateTime dtnow)
        {

            string day = string.Empty;
            DateTime d1 = dtnow;
            int daynum = 0;
            int d1daynum = 0;
            int SUNDAY = 7;//星期日

            switch (weekday)
            {
                case "Monday":
                    daynum = 1;
                    break;
                case "Tuesday":
                    daynum = 2;
                    break;
                case "Wednesday":
                    daynum = 3;
                    break;
                case "Thursday":
                    daynum = 4;
                    break;
                case "Friday":
                    daynum = 5;
                    break;
                case "Saturday":
                    daynum = 6;
                    break;
                case "Sunday":
                    daynum = 7;
                    break;
                default:
                    daynum = 0;
                    break;
            }

            // Days forward to Sunday: Wednesday gives 7 - 3 = +4 and Sunday gives 0; an unknown
            // name gives +7 days.
            d1daynum = SUNDAY - daynum;
            return ConvertDateStr(d1.AddDays(System.Convert.ToDouble(d1daynum)));

        }

        /// <summary>
        /// 将星期转换成每天的日期
        /// </summary>
        /// <param name="weekday"></param>
        /// <returns></returns>
        public static string ConvertToDay(string week, DateTime dtnow)
        {
            string weekday = string.Empty;
            DateTime d1 = dtnow;
            int daynum1 = 0;
            int d1daynum = 0;
            int todaynum = 0;
            // Chooses a Chinese weekday label in parentheses and the day's position in a
            // Monday-first week; an unknown name leaves the label empty and the position 0.
            switch (week)
            {
                case "Monday":
                    weekday = "(一)";
                    daynum1 = 1;
                    break;
                case "Tuesday":
                    weekday = "(二)";
                    daynum1 = 2;
                    break;
                case "Wednesday":
                    weekday = "(三)";
                    daynum1 = 3;
                    break;
                case "Thursday":
                    weekday = "(四)";
                    daynum1 = 4;
                    break;
                case "Friday":
                    weekday = "(五)";
                    daynum1 = 5;
                    break;
                case "Saturday":
                    weekday = "(六)";
                    daynum1 = 6;
                    break;
                case "Sunday":
                    weekday = "(日)";
                    daynum1 = 7;
                    break;
                default:
                    daynum1 = 0;
                    break;
            }

            // The red "今天" marker is added only when week matches dtnow's own English day name
            // exactly.
            if (dtnow.DayOfWeek.ToString() == week)
            {
                weekday += "<font color='red'>今天</font>";
            }

            // The target date is dtnow moved by the difference in week positions: from a Wednesday
            // (3), "Friday" (5) is 2 days on and "Monday" (1) is 2 days back. Position 0 for an
            // unknown name lands on the Sunday before dtnow's week.
            todaynum = ConvertTodayNum(dtnow);
            d1daynum = daynum1 - todaynum;
            d1 = dtnow.AddDays(System.Convert.ToDouble(d1daynum));


            // Only the day of the month is shown, so a result reads like "(二)<br>(12日)".
            weekday += "<br>(" + d1.Day.ToString() + "日)";
            return weekday;
        }


        /// <summary>
        /// 将今天的星期转成数据
        /// </summary>
        /// <param name="weekday"></param>
        /// <returns></returns>
        public static int ConvertTodayNum(DateTime dtnow)
        {
            int daynum = 0;
            string weekday = string.Empty;
            weekday = dtnow.DayOfWeek.ToString();
            // Monday-first position of dtnow's day, 1 to 7, the same numbering ConvertWeek,
            // ConvertStartCourseDate and ConvertToDay use.
            switch (weekday)
            {
                case "Monday":
                    daynum = 1;
                    break;
                case "Tuesday":
                    daynum = 2;
                    break;
                case "Wednesday":
                    daynum = 3;
                    break;
                case "Thursday":
                    daynum = 4;
                    break;
                case "Friday":
                    daynum = 5;
                    break;
                case "Saturday":
                    daynum = 6;
                    break;
                case "Sunday":
                    daynum = 7;
                    break;
                default:
                    daynum = 0;
                    break;
            }

            return daynum;
        }

        /// <summary>
        /// 根据星期将对应的时间输出
        /// </summary>
        /// <param name="weekday"></param>
        /// <returns></returns>
        public static string ConvertDate(string weekday, DateTime dtbegin)
        {
            string day = string.Empty;
            int daynum = 0;
            int d1daynum = 0;
            int MONDAY = 1;//星期一

            // Accepts English names or the digits "0" to "6", where "0" is Sunday as in DayOfWeek
            // numbering, and turns them into a Monday-first position from 1 to 7.
            switch (weekday)
            {
                case "Monday":
                case "1":
                    daynum = 1;
                    break;
                case "Tuesday":
                case "2":
                    daynum = 2;
                    break;
                case "Wednesday":
                case "3":
                    daynum = 3;
                    break;
                case "Thursday":
                case "4":
                    daynum = 4;
                    break;
                case "Friday":
                case "5":
                    daynum = 5;
                    break;
                case "Saturday":
                case "6":
                    daynum = 6;
                    break;
                case "Sunday":
                case "0":
                    daynum = 7;
                    break;
                default:
                    daynum = 0;
                    break;
            }


            // The offset counts from dtbegin as day 1 of the week: "Monday" or "1" keeps it,
            // "Sunday" or "0" adds 6 days, and unknown input gives 0 - 1 = -1, the day before
            // dtbegin. The result is yyyyMMdd.
            d1daynum = daynum - MONDAY;
            return ConvertDateStr(dtbegin.AddDays(System.Convert.ToDouble(d1daynum)));
        }


        /// <summary>
        /// 将星期转换成对应的数据
        /// </summary>
        /// <param name="weekday"></param>
        /// <returns></returns>
        public static int ConvertWeekNum(string weekday)
        {
            int daynum = 0;
            // Zero-based Monday-first index: Monday or "1" is 0 and Sunday or "0" is 6. Unknown
            // input also gives 0, the same as Monday.
            switch (weekday)
            {
                case "Monday":
                case "1":
                    daynum = 0;
                    break;
                case "Tuesday":
                case "2":
                    daynum = 1;
                    break;
                case "Wednesday":
                case "3":
                    daynum = 2;
                    break;
                case "Thursday":
                case "4":
                    daynum = 3;
                    break;
                case "Friday":
                case "5":
                    daynum = 4;
                    break;
                case "Saturday":
                case "6":
                    daynum = 5;
                    break;
                case "Sunday":
                case "0":
                    daynum = 6;
                    break;
                default:
                    daynum = 0;
                    break;
            }

            return daynum;
        }

        /// <summary>
        /// 将整数转换为小数后两位
        /// </summary>
        /// <param name="decimalStr"></param>
        /// <returns></returns>
        public static string RemoveDecimal(string decimalStr)
        {

            // Formats a numeric string to exactly two decimals by truncating or padding, never
            // rounding. Empty text and these zero spellings short-circuit to "0.00"; another
            // spelling such as "0.0" goes through the general path and still gives "0.00". Null
            // throws at IndexOf.
            if (decimalStr == "" || decimalStr == "0" || decimalStr == "0.00" || decimalStr == "0.000" || decimalStr == "0.0000")
            {
                decimalStr = "0.00";
                return decimalStr;
            }
            string returnStr = string.Empty;
            int decimalLength = 0;
            string integerStr = string.Empty;
            decimalLength = decimalStr.IndexOf('.');

            // A leading dot gets a zero in front, so ".5" becomes "0.5" before the digits are
            // counted.
            if (decimalLength == 0)
            {
                decimalStr = '0' + decimalStr;
                decimalLength = decimalStr.IndexOf('.');
            }

            if (decimalLength != -1)
            {
                integerStr = decimalStr.Substring(0, decimalLength);
            }
            int totalLeft = 0;
            totalLeft = 2; //总体保留的位数

            int strleng = 0;
            strleng = decimalStr.Length;
            int leftnum = 0;
            // leftnum is how many digits are missing after the dot: for "0.5", 1 + 2 + 1 - 3 = 1;
            // for "3.14159", 1 + 2 + 1 - 7 = -3, meaning three surplus digits.
            leftnum = decimalLength + totalLeft + 1 - strleng;
            // No dot at all: "3" gives "3.00".
            if (decimalLength == -1)
            {
                returnStr = decimalStr + ".00";
            }
            else if (leftnum > 0)
            {
                // Too few decimals are padded with zeros: "0.5" gives "0.50".
                returnStr = SetLastStr(decimalStr, leftnum);
            }
            else if (leftnum <= 0)
            {
                // Too many are cut rather than rounded: "3.14159" gives "3.14" and "2.999" gives
                // "2.99".
                returnStr = decimalStr.Substring(0, decimalLength + totalLeft + 1);
            }
            return returnStr;


        }

        /// <summary>
        /// 将保留一位小数
        /// </summary>
        /// <param name="decimalStr"></param>
        /// <returns></returns>
        public static string OneDecimal(string decimalStr)
        {

            // One-decimal twin of RemoveDecimal with totalLeft 1: "3" gives "3.0", ".5" gives
            // "0.5" and "2.96" gives "2.9" by truncation.
            if (decimalStr == "" || decimalStr == "0" || decimalStr == "0.0" || decimalStr == "0.00" || decimalStr == "0.000" || decimalStr == "0.0000")
            {
                decimalStr = "0.0";
                return decimalStr;
            }
            string returnStr = string.Empty;
            int decimalLength = 0;
            string integerStr = string.Empty;
            decimalLength = decimalStr.IndexOf('.');

            if (decimalLength == 0)
            {
                decimalStr = '0' + decimalStr;
                decimalLength = decimalStr.IndexOf('.');
            }

            if (decimalLength != -1)
            {
                integerStr = decimalStr.Substring(0, decimalLength);
            }
            int totalLeft = 0;
            totalLeft = 1; //总体保留的位数

            int strleng = 0;
            strleng = decimalStr.Length;
            int leftnum = 0;
            // For "2.96", 1 + 1 + 1 - 4 = -1, so the value is cut to its first 3 characters.
            leftnum = decimalLength + totalLeft + 1 - strleng;
            if (decimalLength == -1)
            {
                returnStr = decimalStr + ".0";
            }
            else if (leftnum > 0)
            {
                returnStr = SetLastStr(decimalStr, leftnum);
            }
            else if (leftnum <= 0)
            {
                returnStr = decimalStr.Substring(0, decimalLength + totalLeft + 1);
            }
            return returnStr;


        }

        /// <summary>
        /// 设置小数点后的数据
        /// </summary>
        /// <param name="indexStr"></param>
        /// <param name="leftnum"></param>
        /// <returns></returns>
        public static string SetLastStr(string indexStr, int leftnum)
        {
            string strReturn = string.Empty;
            strReturn = indexStr;
            // Appends leftnum zeros; 0 or a negative count returns indexStr unchanged, and "0.5"
            // with 1 gives "0.50".
            for (int i = 0; i < leftnum; i++)
            {
                strReturn += '0';
            }

            return strReturn;

        }

        /// <summary>
        /// html去空格
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        public static string moveSpace(string html)
        {
            string str = string.Empty;
            // Null or empty input gives an empty string.
            if (html == null || html == "")
            {
                str = "";
            }
            else
            {
                // Captures a whole <td ...>...</td> element that carries a width= attribute,
                // ignoring case; with Singleline the dot crosses line breaks. Because the first
                // (.*) is greedy, the match starts at the first <td and can run over several cells
                // to the closing tag after the last width= attribute that has one.
                Regex reg = new Regex("(?i:(<td(.*)(width=\"?[^>]*>)(.*?)</td>))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
                Match Mch = reg.Match(html);
                if (Mch.Success)
                {
                    // Group 1 is the whole matched element, trimmed; without a match the input is
                    // returned unchanged.
                    str = Mch.Groups[1].ToString().Trim();
                }
                else
                {
                    str = html;
                }
            }
            return str;
        }

        /// <summary>
        /// 比较时间是否超过一个月
        /// </summary>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static bool BJDateValue(string beginDate, string endDate)
        {
            bool b = false;
            // Both strings parse with Convert.ToDateTime under the current culture, and text that
            // does not parse throws FormatException.
            DateTime dt1 = Convert.ToDateTime(beginDate);
            DateTime dt2;
            dt2 = Convert.ToDateTime(endDate);
            // True only when beginDate is more than one month after endDate. AddMonths clamps to
            // the month's last day, so an end on the 31st followed by a 30-day month sets the
            // limit on the 30th; a begin equal to the limit still gives false.
            if (dt1 <= dt2.AddMonths(1))
            {
                b = false;
            }
            else
            {
                b = true;
            }

            return b;
        }

        /// <summary>
        /// 比较时间是否超过一个月
        /// </summary>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static bool BJDateValue(DateTime beginDate, DateTime endDate)
        {
            bool b = false;
            DateTime dt1 = beginDate;
            DateTime dt2;
            dt2 = endDate;
            // Same rule as the string overload without parsing: true when beginDate lies past
            // endDate plus one month.
            if (dt1 <= dt2.AddMonths(1))
            {
                b = false;
            }
            else
            {
                b = true;
            }

            return b;
        }

        /// <summary>
        /// 比较时间是否超过一个月
        /// </summary>          
        /// <param name="beginDate"></param>
        /// <returns></returns>
        public static bool BJDateValue(string beginDate)
        {

            bool b = false;
            DateTime dt1 = Convert.ToDateTime(beginDate);
            DateTime dt2;
            dt2 = DateTime.Now;
            // Compares against the current local time: true when beginDate is more than one month
            // from now. SetYXQ colours an end date red when this is false, that is when it is at
            // most a month ahead or already past.
            if (dt1 <= dt2.AddMonths(1))
            {
                b = false;
            }
            else
            {
                b = true;
            }

            return b;
        }

        /// <summary>
        /// 比较年份是否小于当前年份
        /// </summary>
        /// <param name="beginDate"></param>
        /// <returns></returns>
        public static bool BJDateYear(string beginDate)
        {
            // Trims before parsing; a null beginDate throws at Trim.
            beginDate = beginDate.Trim();
            bool b = false;
            DateTime dt1;
            dt1 = Convert.ToDateTime(beginDate);
            DateTime dt2;
            dt2 = DateTime.Now;
            // True only when the parsed year is after the current year; month and day are ignored,
            // so any date in the current year gives false.
            if (dt1.Year <= dt2.Year)
            {
                b = false;
            }
            else
            {
                b = true;
            }

            return b;
        }

        /// <summary>
        /// 比较时间是否超过一个月
        /// </summary>          
        /// <param name="beginDate"></param>
        /// <returns></returns>
        public static bool BJDateValue(DateTime beginDate)
        {

            bool b = false;
            DateTime dt1 = beginDate;
            DateTime dt2;
            dt2 = DateTime.Now;
            // Same check against DateTime.Now as the string version, without parsing.
            if (dt1 <= dt2.AddMonths(1))
            {
                b = false;
            }
            else
            {
                b = true;
            }

            return b;
        }

        /// <summary>
        /// 设置有效期时间
        /// </summary>
        /// <param name="objyxksrq"></param>
        /// <param name="objyxjzrq"></param>
        /// <returns></returns>
        public static string SetYXQ(object objyxksrq, object objyxjzrq)
        {
            string returninfo = string.Empty;
            string RYZT = string.Empty;
            string yxqstatus = string.Empty;
            string yxksrq = string.Empty;
            string yxjzrq = string.Empty;


            // Builds "start-end" text: the start date, reformatted by ReturnDateStr, is followed
            // by a hyphen even when no end date follows, so a start alone reads "yyyy-MM-dd-".
            if (objyxksrq != null)
            {
                yxksrq = Function.ReturnDateStr(objyxksrq.ToString());
                if (!string.IsNullOrEmpty(yxksrq))
                {
                    returninfo = returninfo + yxksrq + "-";
                }
            }

            if (objyxjzrq != null)
            {
                // objyxjzrq.ToString() goes through the string overload of ReturnDateStr, which
                // trims and turns slashes into hyphens.
                yxjzrq = Function.ReturnDateStr(objyxjzrq.ToString());
                if (!string.IsNullOrEmpty(yxjzrq))
                {
                    returninfo += yxjzrq;
                }
                // The whole text, start included, is wrapped in red when the end date is not more
                // than one month beyond now; the reformatted end must parse with
                // Convert.ToDateTime, or BJDateValue throws.
                if (!string.IsNullOrEmpty(yxjzrq) && !Function.BJDateValue(yxjzrq))
                {
                    returninfo = "<font color='#FF0000'>" + returninfo + "</font>";
                }
            }

            return returninfo;
        }

        /// <summary>
        /// 比较时间大小，如果compareDate大于date返回true小于返回false
        /// </summary>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static bool CompareDate(string beginDate, string endDate)
        {
            bool b = false;
            string beginyear = string.Empty;
            string endyear = string.Empty;
            int beginyears = 0;
            int endDates = 0;

            string beginmonth = string.Empty;
            string endmonth = string.Empty;
            int beginmonths = 0;
            int endmonthDates = 0;

            string beginday = string.Empty;
            string endday = string.Empty;
            int begindays = 0;
            int enddays = 0;

            // Returns true when beginDate is strictly before endDate, comparing hyphen-separated
            // year, month and day as numbers: yyyy-3-7 against yyyy-3-8 is true, and equal dates
            // are false.
            try
            {
                beginyear = beginDate.Split('-')[0].ToString();
                endyear = endDate.Split('-')[0].ToString();
                beginyears = System.Convert.ToInt32(beginyear);
                endDates = System.Convert.ToInt32(endyear);
                beginmonth = beginDate.Split('-')[1].ToString();
                endmonth = endDate.Split('-')[1].ToString();
                if (beginyears == endDates)
                {
                    b = true;
                }
                else
                {
                    // An earlier year decides at once; a later year sets b false, after which the
                    // month check below returns false.
                    if (beginyears < endDates)
                    {
                        return true;
                    }
                    else
                    {
                        b = false;
                    }
                }
                // Months are parsed even when the year already decided false, so a bad month part
                // still lands in the catch.
                beginmonths = System.Convert.ToInt32(beginmonth);
                endmonthDates = System.Convert.ToInt32(endmonth);
                // Within the same year an earlier month returns true and a later one false; only
                // equal months go on to the day.
                if (b && beginmonths == endmonthDates)
                {
                    b = true;
                }
                else
                {
                    if (b && beginmonths < endmonthDates)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                };

                beginday = beginDate.Split('-')[2].ToString();
                endday = endDate.Split('-')[2].ToString();
                begindays = System.Convert.ToInt32(beginday);
                enddays = System.Convert.ToInt32(endday);
                // Equal days count as not earlier, so the result is false.
                if (b && begindays < enddays)
                {
                    b = true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // Any parse or index failure yields true rather than an error: a missing day part,
                // or a time after the day as in "yyyy-3-7 10:00", makes the result true.
                b = true;
            }
            return b;
        }

        /// <summary>
        /// Sql危险语句过滤
        /// </summary>
        /// <param name="word"></param>
        /// <returns></returns>
        public static string SqlTrateConvert(string word)
        {
            word = word.Trim();
            // Quotes are doubled before stars are wrapped, so the single quotes inside the
            // inserted span stay single: "it's*" gives "it''s<span
            // style='font-weight:bold;'>*</span>". Swapping the two steps would double those
            // quotes as well.
            word = word.Replace("'", "''").ToString();
            word = word.Replace("*", "<span style='font-weight:bold;'>*</span>").ToString();
            return word;
        }

        /// <summary>
        /// 将DataTable数据转换成对应的实体类
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static List<T> TableToModelList<T>(DataTable dt) where T : class, new()
        {
            // Creates one T per row and fills every public property whose name is also a column;
            // properties without a matching column keep whatever T's constructor set.
            Type type = typeof(T);
            List<T> list = new List<T>();

            foreach (DataRow dr in dt.Rows)
            {
                PropertyInfo[] prtinfos = type.GetProperties();
                T t = new T();
                foreach (PropertyInfo info in prtinfos)
                {
                    string infoname = string.Empty;
                    infoname = info.Name;
                    object objdata = null;
                    if (dt.Columns.Contains(infoname))
                    {
                        objdata = dr[info.Name];
                        string infotype = string.Empty;
                        // The switch keys on the property type's short Name, so a nullable int
                        // (Name "Nullable`1") or a DateTime falls to the default branch and
                        // receives the cell value as it is.
                        infotype = info.PropertyType.Name;
                        string defaultvalue = "";
                        switch (infotype)
                        {
                            case "String":
                                defaultvalue = "";
                                break;
                            case "Int16":
                                defaultvalue = "0";
                                if (objdata != null && objdata != DBNull.Value)
                                {
                                    // Numeric properties convert the cell through System.Convert,
                                    // so a string cell "12" fills an int property, while
                                    // unparsable text throws FormatException.
                                    objdata = System.Convert.ToInt16(objdata);
                                }
                                break;
                            case "Int32":
                                defaultvalue = "0";
                                if (objdata != null && objdata != DBNull.Value)
                                {
                                    objdata = System.Convert.ToInt32(objdata);
                                }
                                break;
                            case "Int64":
                                defaultvalue = "0";
                                if (objdata != null && objdata != DBNull.Value)
                                {
                                    objdata = System.Convert.ToInt64(objdata);
                                }
                                break;
                            case "Decimal":
                                defaultvalue = "0.00";
                                if (objdata != null && objdata != DBNull.Value)
                                {
                                    objdata = System.Convert.ToDecimal(objdata);
                                }
                                break;
                            default:
                                defaultvalue = "";
                                break;
                        }

                        // Non-null values are assigned directly; for types outside the switch the
                        // cell's type must be assignable to the property, or SetValue throws.
                        if ((objdata != null && objdata != DBNull.Value))
                        {
                            if (defaultvalue != "0" && defaultvalue != "0.00" && !string.IsNullOrEmpty(defaultvalue))
                            {
                                objdata = SqlTrateConvert(objdata.ToString());
                            }

                            info.SetValue(t, objdata, null);
                        }
                        else
                        {
                            // A DBNull cell gives 0 converted to the property's own type for
                            // Int16, Int32 and Int64.
                            if (defaultvalue == "0")
                            {
                                info.SetValue(t, System.Convert.ChangeType(0, info.PropertyType), null);
                            }
                            else if (defaultvalue == "0.00")
                            {
                                // Decimal properties get 0.00M for a DBNull cell.
                                decimal value = 0.00M;
                                info.SetValue(t, value, null);
                            }
                            else
                            {
                                // String and object properties get an empty string; any other type
                                // is handed null.
                                info.SetValue(t, info.PropertyType.IsAssignableFrom(strType) ? defaultvalue : null, null);
                            }
                        }
                    }

                }

                list.Add(t);
            }

            return list;
        }

        public static DataRow AddRow(DataTable dt, bool firstRow = false)
        {
            // The new row goes into the table before any value is set: at index 0 when firstRow is
            // true, otherwise at the end.
            DataRow row = dt.NewRow();
            if (firstRow)
            {
                dt.Rows.InsertAt(row, 0);
            }
            else
            {
                dt.Rows.Add(row);
            }
            // Every column is pre-filled: 0 for the five number types IsNumberType knows and an
            // empty string for all others, so a column that cannot store "", such as a DateTime or
            // byte column, makes the assignment throw.
            foreach (DataColumn col in dt.Columns)
            {
                if (IsNumberType(col.DataType))
                {
                    row[col.ColumnName] = 0;
                }
                else
                {
                    row[col.ColumnName] = string.Empty;
                }
            }
            return row;
        }

        public static DataRow CreatRow(DataTable dt)
        {
            // Same defaults as AddRow, but the row stays detached and the caller must add it to
            // dt.Rows.
            DataRow row = dt.NewRow();
            foreach (DataColumn col in dt.Columns)
            {
                if (IsNumberType(col.DataType))
                {
                    row[col.ColumnName] = 0;
                }
                else
                {
                    row[col.ColumnName] = string.Empty;
                }
            }
            return row;
        }

        public static bool IsNumberType(Type type)
        {
            // Exact type match against short, int, long, decimal and double only; byte, float,
            // unsigned and nullable types return false.
            return type == intType || type == decimalType || type == longType || type == doubleType || type == shortType;
        }

        public static DataRow AddRow<T>(DataTable dt, bool firstRow = false)
        {
            // Adds a row whose matching columns take the values of a freshly constructed T, that
            // is the defaults its parameterless constructor sets.
            DataRow dr = dt.NewRow();
            if (firstRow)
            {
                dt.Rows.InsertAt(dr, 0);
            }
            else
            {
                dt.Rows.Add(dr);
            }

            Type type = typeof(T);
            // T needs a public parameterless constructor; otherwise GetConstructor returns null
            // and the Invoke call throws.
            object obj = type.GetConstructor(Type.EmptyTypes).Invoke(new object[0]);
            // Only public instance properties whose names are also columns are copied; other
            // columns keep what NewRow gave them.
            PropertyInfo[] propertyInfos = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo item in propertyInfos)
            {
                if (dt.Columns.Contains(item.Name))
                {
                    dr[item.Name] = item.GetValue(obj, null);
                }
            }
            return dr;
        }

        public static DataRow AddRow(DataTable dt, object model)
        {
            DataRow dr = dt.NewRow();
            // The row is attached first and filled afterwards; values come from model's runtime
            // type, so a derived object contributes its extra properties too.
            dt.Rows.Add(dr);
            PropertyInfo[] propertyInfos = model.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo item in propertyInfos)
            {
                if (dt.Columns.Contains(item.Name))
                {
                    dr[item.Name] = item.GetValue(model, null);
                }
            }
            return dr;
        }

        public static DataRow AddRow(DataTable dt, DataRow fromRow)
        {
            // A null source gives null and adds nothing.
            if (fromRow == null)
            {
                return null;
            }

            if (dt == null)
            {
                // With no target table the source schema is cloned; that new table is reachable
                // only through the returned row's Table property.
                dt = fromRow.Table.Clone();
            }

            DataColumnCollection formDCC = fromRow.Table.Columns;
            DataRow dr = dt.NewRow();

            // Copies only columns present in both tables, matched by name; target columns missing
            // from the source keep their defaults.
            foreach (DataColumn col in dt.Columns)
            {
                if (formDCC.Contains(col.ColumnName))
                {
                    dr[col.ColumnName] = fromRow[col.ColumnName];
                }
            }
            // Unlike the other AddRow overloads, the row is added only after it is filled.
            dt.Rows.Add(dr);
            return dr;
        }

        public static DataRow GetNewRow(DataTable dt, object model)
        {
            // Builds a detached row from model's matching public properties; the caller decides
            // whether and where to add it.
            DataRow dr = dt.NewRow();
            PropertyInfo[] propertyInfos = model.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo item in propertyInfos)
            {
                if (dt.Columns.Contains(item.Name))
                {
                    dr[item.Name] = item.GetValue(model, null);
                }
            }
            return dr;
        }


        /// <summary>
        /// copy 数据
        /// </summary>
        /// <param name="fromRow"></param>
        /// <param name="toRow"></param>
        public static void CopyRow(DataRow fromRow, DataRow toRow)
        {
            // Copies by column name from fromRow into toRow for each name found in both tables;
            // toRow columns without a match are left untouched, and both rows must belong to a
            // table.
            DataColumnCollection toDCC = toRow.Table.Columns;
            DataColumnCollection fromDCC = fromRow.Table.Columns;
            foreach (DataColumn col in toDCC)
            {
                if (fromDCC.Contains(col.ColumnName))
                {
                    toRow[col.ColumnName] = fromRow[col.ColumnName];
                }
            }

        }

        /// <summary>
        /// 处理DataSet中为NULL的列
        /// </summary>
        /// <param name="ds"></param>
        public static void ProcessNull(DataSet ds)
        {
            // Replaces DBNull in every cell of every table: 0 in number columns as IsNumberType
            // defines them, an empty string elsewhere, so every other column must accept a string.
            if (ds == null) return;
            foreach (DataTable dt in ds.Tables)
            {
                if (dt != null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        foreach (DataColumn dc in dt.Columns)
                        {
                            if (dr[dc.ColumnName] == DBNull.Value || dr[dc.ColumnName] == null)
                            {
                                if (IsNumberType(dc.DataType))
                                {
                                    dr[dc.ColumnName] = 0;
                                }
                                else
                                {
                                    dr[dc.ColumnName] = string.Empty;
                                }
                            }
                        }
                    }
                }
            }
        }

        public static D Mapper<D, S>(S s)
        {
            // D is created through Activator and needs a public parameterless constructor.
            var d = Activator.CreateInstance<D>();

            try
            {
                // A null s throws at GetType, and the catch passes that exception on to the
                // caller.
                var Stype = s.GetType();
                var Dtype = typeof(D);

                var SProperties = Stype.GetProperties();
                var DProperties = Dtype.GetProperties();

                foreach (var sp in SProperties)
                {
                    foreach (var dp in DProperties)
                    {
                        // A property is copied only when name and exact type both match, so an int
                        // source does not fill a long target; properties named Content or
                        // CreateTime are never copied.
                        if (dp.Name == sp.Name && dp.PropertyType == sp.PropertyType && dp.Name != "Content" && dp.Name != "CreateTime")
                        {
                            dp.SetValue(d, sp.GetValue(s, null), null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return d;

        }


        public static string InsertSql<T>(T t, string tableName) where T : class
        {
            // Returns an empty string for a null object, an empty table name or an object with no
            // public properties.
            if (t == null || string.IsNullOrEmpty(tableName)) return string.Empty;
            var colmons = GetColmons(t);
            if (string.IsNullOrEmpty(colmons)) return string.Empty;
            var values = GetValues(t);
            if (string.IsNullOrEmpty(values)) return string.Empty;

            StringBuilder sb = new StringBuilder();
            // tableName goes into the text as given, and every value is a quoted literal with its
            // single quotes doubled: an object with Id 5 and Name O'Neil gives "insert into
            // T(Id,Name) values('5','O''Neil')".
            sb.Append("insert into " + tableName);
            sb.Append("(" + colmons + ")");
            sb.Append(" values(" + values + ")");
            return sb.ToString();
        }

        public static string BulkInsertSql<T>(List<T> objs, string tableName) where T : class
        {
            if (objs == null || objs.Count == 0 || string.IsNullOrEmpty(tableName)) return string.Empty;
            // The column list comes from the first item's runtime type while each values group
            // comes from its own item, so all items must expose the same properties in the same
            // order.
            var colmons = GetColmons(objs[0]);
            if (string.IsNullOrEmpty(colmons)) return string.Empty;
            // Each item becomes one parenthesised group and the groups are joined by commas: two
            // items give values('1','a'),('2','b').
            var valueArray = string.Join(",", objs.Select(p => string.Format("({0})", GetValues(p))).ToArray());


            StringBuilder sb = new StringBuilder();
            sb.Append("insert into " + tableName);
            sb.Append("(" + colmons + ")");
            sb.Append(" values" + valueArray);
            return sb.ToString();
        }

        public static string GetColmons<T>(T obj)
        {
            if (obj == null) return string.Empty;
            // All public property names of the runtime type, comma-joined in reflection order, the
            // same order GetValues uses for that type.
            return string.Join(",", obj.GetType().GetProperties().Select(p => p.Name).ToList());
        }

        private static string GetValues<T>(T obj)
        {
            if (obj == null) return string.Empty;
            // Convert.ToString turns a null property into an empty string, written as ''; numbers
            // and dates are written as their current-culture text.
            return string.Join(",", obj.GetType().GetProperties().Select(p => string.Format("'{0}'", Convert.ToString(p.GetValue(obj, null)).Replace("'", "''"))).ToArray());
        }

        public static bool isNumberic(string message, out int result)
        {
            System.Text.RegularExpressions.Regex rex = new System.Text.RegularExpressions.Regex(@"^\d+$");
            // result stays -1 whenever the test fails.
            result = -1;
            // Only one or more digits pass, so a sign, space or decimal point fails; a digit
            // string beyond int.MaxValue, such as ten nines, makes int.Parse throw
            // OverflowException.
            if (rex.IsMatch(message))
            {
                result = int.Parse(message);
                return true;
            }
            else
                return false;
        }

        public static Tuple<int, int> GetNL(string CSRQ, string PDNY)
        {
            // Hyphens are removed first, so CSRQ may be yyyy-MM-dd or yyyyMMdd and PDNY may be
            // yyyy-MM or yyyyMM.
            CSRQ = CSRQ.Replace("-", "");
            PDNY = PDNY.Replace("-", "");
            // Any other length, or non-digit text, gives (0, 0), which callers cannot tell apart
            // from a zero age.
            if ((CSRQ.Length != 6 && CSRQ.Length != 8) || PDNY.Length != 6) return new Tuple<int, int>(0, 0);
            int result = 0;
            if (!isNumberic(CSRQ, out result)) return new Tuple<int, int>(0, 0);
            result = 0;
            if (!isNumberic(PDNY, out result)) return new Tuple<int, int>(0, 0);
            int CSRQyear = Convert.ToInt32(CSRQ.Substring(0, 4));
            int CSRQmonth = Convert.ToInt32(CSRQ.Substring(4, 2));
            int PDNYyear = Convert.ToInt32(PDNY.Substring(0, 4));
            int PDNYmonth = Convert.ToInt32(PDNY.Substring(4, 2));
            // Only years and months count: born in month 5 and measured 30 years later in month 3
            // gives 30*12 + 3 - 5 = 358 months, so 29 years and 10 months. A PDNY before CSRQ
            // gives negative parts, since integer division truncates toward zero: -14 months
            // becomes (-1, -2).
            int year = (PDNYyear * 12 + PDNYmonth - CSRQyear * 12 - CSRQmonth) / 12;
            int month = (PDNYyear * 12 + PDNYmonth - CSRQyear * 12 - CSRQmonth) % 12;
            return new Tuple<int, int>(year, month);
        }
        public static string GetNLString(string CSRQ, string PDNY)
        {
            var nl = GetNL(CSRQ, PDNY);
            var nls = "";
            // Parts that are 0 or negative are left out: (29, 10) gives "29岁10月", (0, 5) gives
            // "5月", (30, 0) gives "30岁", and invalid input gives an empty string.
            if (nl.Item1 > 0) nls = string.Format("{0}岁", nl.Item1);
            if (nl.Item2 > 0) nls += string.Format("{0}月", nl.Item2);
            return nls;
        }

        public static T GetCellValue<T>(DataGridViewRow row, string columnName, T defaultValue)
        {
            // A column name not in the grid makes the Cells indexer throw.
            object value = row.Cells[columnName].Value;
            // No conversion is tried: the cell must already hold a T, so an int cell read as long,
            // a null cell or DBNull returns defaultValue.
            if (value is T)
            {
                return (T)value;
            }
            else
            {
                return defaultValue;
            }
        }

        public static int SafeConvertToInt(string value)
        {
            // Null, empty or whitespace-only text gives 0.
            if (string.IsNullOrWhiteSpace(value))
            {
                return 0; // 或者其他默认值
            }

            int intValue;
            // TryParse accepts a sign and surrounding spaces, so " -12 " gives -12; text that
            // fails or exceeds the int range also gives 0, which callers cannot tell apart from a
            // real zero.
            if (int.TryParse(value.ToString(), out intValue))
            {
                return intValue;
            }
            else
            {
                return 0; // 或者返回一个默认值
            }
        }
    }
}
