/*
 * Static WinForms helpers of three kinds: KeyPress handlers that filter keystrokes by setting
 * e.Handled, handlers that rewrite a TextBox's text while a date is typed, and small string, file,
 * process and configuration utilities. For e.Handled, true drops the key and false lets the
 * control insert it; the date handlers also write TextBox.Text and the caret themselves. The
 * sender-taking overloads fit the KeyPressEventHandler signature so they can be wired directly to
 * controls, and they forward to the variants that take only the event args. CheckInput uses
 * CheckSpecial for its character scan, and AmountJudgmentNew passes each key through ToHalfSize.
 * No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using System.Configuration;

namespace CYVEREL.CommonBLL
{
    public partial class WinformHelper
    {

        #region 是否可以Ping通

        /// <summary>
        /// 是否可以Ping通
        /// </summary>
        /// <param name="server"></param>
        /// <returns></returns>
        public static bool PingWL(string server)
        {
            // Null or empty input, and any host with characters other than letters, digits, dots,
            // hyphens and colons, returns false before a process is started. This matters because
            // the host is pasted into a command line sent to cmd.exe, so spaces, ampersands and
            // similar characters never reach the shell.
            if (string.IsNullOrEmpty(server) || !Regex.IsMatch(server, @"^[A-Za-z0-9\.\-:]+$"))
            {
                return false;
            }
            Process ps = null;
            // cmd.exe runs with stdin and stdout redirected so commands can be written to it and
            // its console output read back. UseShellExecute must be false for redirection to work,
            // and CreateNoWindow keeps a console window from flashing up.
            ps = new Process();
            ps.StartInfo.FileName = "cmd.exe";
            ps.StartInfo.UseShellExecute = false;
            ps.StartInfo.RedirectStandardInput = true;
            ps.StartInfo.RedirectStandardOutput = true;
            ps.StartInfo.RedirectStandardError = true;
            ps.StartInfo.CreateNoWindow = true;

            ps.Start();

            // The "exit" line is what ends the cmd session. ReadToEnd on the next line waits until
            // the process closes its output, so without "exit" it would wait for more input
            // indefinitely.
            ps.StandardInput.WriteLine("ping " + server);
            ps.StandardInput.WriteLine("exit");
            string strRst = ps.StandardOutput.ReadToEnd();
            ps.Close();
            // Success is decided only by scanning the console text for a reply marker, either
            // "TTL=" or the "字节=" fragment; the exit code is not consulted. Output with neither
            // marker, such as a timeout or an unknown host, returns false.
            if (strRst.Contains("TTL=") || strRst.Contains("字节="))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        #region 验证客户端有效的ip地址

        /// <summary>
        /// 验证客户端有效的ip地址
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <returns></returns>
        public static bool ValidateIPAddress(string ipAddress)
        {
            // Only the shape of the input is matched: four runs of one to three digits, each run
            // separated by a single character. The argument is trimmed before matching, and an
            // empty string is rejected before the regex runs.
            Regex reg = new Regex(@"^\d{1,3}.\d{1,3}.\d{1,3}.\d{1,3}$");
            if (ipAddress != "" && reg.IsMatch(ipAddress.Trim()))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        #region 得到URL的IP地址

        public static string GetNetAddress(string url)
        {
            string sIP = string.Empty;
            if (!string.IsNullOrEmpty(url))
            {
                if (url.Contains("//"))
                {
                    // The +2 skips both slashes so the result starts at the host.
                    url = url.Substring(url.IndexOf("//") + 2);
                }
                sIP = url;
                if (url.Contains(":"))
                {
                    // Only the first colon counts, so the host ends there even when more colons
                    // follow.
                    sIP = url.Substring(0, url.IndexOf(":"));
                }
            }
            return sIP;
        }
        #endregion
        #region 检查OS版本

        /// <summary>
        /// 检查OS版本 如果是XP系统则返回true
        /// </summary>
        /// <returns></returns>
        private static bool CheckOSVersion()
        {
            // Returns true only when the platform is Win32NT and the version is exactly major 5,
            // minor 1. Every other major version, and minors 0 and 2 of version 5, leave the flag
            // false; the empty cases change nothing.
            bool ss = false;

            OperatingSystem osVersion = Environment.OSVersion;
            //Win32NT 表示操作系统是基于 Windows NT 或更高版本（如 Windows XP 或 Windows Vista）的系统。
            if (osVersion.Platform == PlatformID.Win32NT)
            {
                switch (osVersion.Version.Major)
                {
                    case 3:
                        break;
                    case 4:
                        break;

                    case 5:
                        switch (osVersion.Version.Minor)
                        {
                            case 0:
                                break;
                            case 1:
                                ss = true;
                                break;
                            case 2:
                                break;
                        }
                        break;

                    default:
                        break;
                }
            }
            return ss;

        }
        #endregion
        #region 验证键盘输入事件

        /// <summary>
        /// 验证键盘输入事件
        /// </summary>
        /// <param name="e"></param>
        public static void NumberJudgment(KeyPressEventArgs e)
        {
            // KeyChar 8 is Backspace. Any key that is neither Backspace nor a digit is swallowed.
            // char.IsDigit accepts any Unicode decimal digit, so full-width digits pass too.
            // Accepted keys leave Handled as it came in rather than forcing it to false.
            if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar) && !char.IsDigit(e.KeyChar))	//除Backspace外逐个按键检查,输入的不是数字那么处理控制为true
            {
                e.Handled = true;
            }
        }
        #endregion
        #region 验证键盘输入事件

        /// <summary>
        /// 验证键盘输入事件
        /// </summary>
        /// <param name="e"></param>
        public static void StringJudgment(KeyPressEventArgs e)
        {
            // Allows ASCII digits (48–57), A–Z (65–90), a–z (97–122), Backspace (8) and underscore
            // (95). The final IsDigit also admits other Unicode decimal digits. Every other key,
            // including space, hyphen and CJK text, is blocked. Unlike NumberJudgment, an accepted
            // key explicitly sets Handled to false, which overrides an earlier handler that set it
            // to true.
            if ((e.KeyChar >= 48 && e.KeyChar <= 57)
                || (e.KeyChar >= 65 && e.KeyChar <= 90)
                || (e.KeyChar >= 97 && e.KeyChar <= 122)
                || e.KeyChar == 8
                || e.KeyChar == 95		//下划线('_')
                || char.IsDigit(e.KeyChar)) //除Backspace外逐个按键检查,输入的不是数字那么处理控制为true
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion
        #region checkZMorSZ
        //限制只能输入字母与数字
        public static void checkZMorSZ(KeyPressEventArgs e)
        {
            // The same whitelist as StringJudgment minus the underscore: ASCII letters, digits,
            // other Unicode decimal digits and Backspace. Allowed keys force Handled to false.
            if ((e.KeyChar >= 48 && e.KeyChar <= 57)
                || (e.KeyChar >= 65 && e.KeyChar <= 90)
                || (e.KeyChar >= 97 && e.KeyChar <= 122)
                || e.KeyChar == 8
                || char.IsDigit(e.KeyChar)) //除Backspace外逐个按键检查,输入的不是数字那么处理控制为true
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion
        #region 验证键盘输入事件 有小数点

        /// <summary>
        /// 验证键盘输入事件 有小数点
        /// </summary>
        /// <param name="e"></param>
        public static void MinNumberJudgment(KeyPressEventArgs e)
        {
            // Digits, Backspace and '.' get through; everything else is dropped. The check looks
            // at one keystroke at a time, so neither the number of dots nor their position is
            // examined.
            if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar) && e.KeyChar != 190 && e.KeyChar != '.' && !char.IsDigit(e.KeyChar))	//除Backspace外逐个按键检查,输入的不是数字那么处理控制为true
            {
                e.Handled = true;
            }
        }
        #endregion
        #region checkZMorSZKH
        //限制只能输入字母与数字和括号
        public static void checkZMorSZKH(KeyPressEventArgs e)
        {
            // The alphanumeric whitelist of checkZMorSZ, plus 40 and 41, which are '(' and ')'.
            if ((e.KeyChar >= 48 && e.KeyChar <= 57)
                || (e.KeyChar >= 65 && e.KeyChar <= 90)
                || e.KeyChar == 40 || e.KeyChar == 41
                || (e.KeyChar >= 97 && e.KeyChar <= 122)
                || e.KeyChar == 8
                || char.IsDigit(e.KeyChar)) //除Backspace外逐个按键检查,输入的不是数字那么处理控制为true
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion
        #region 数字文本键盘输入验证事件

        /// <summary>
        /// 数字文本键盘输入验证事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void NumberJudgmentZF(object sender, KeyPressEventArgs e)
        {
            // The handler works by predicting the text that would result from the key and trying
            // to parse it. A sender that is not a TextBox gets every key blocked.
            TextBox box = sender as TextBox;
            if (box == null)
            {
                e.Handled = true;
                return;
            }
            // Only ASCII digits and Backspace take the parse path. A '-' toggles the sign in the
            // branch below, and every other key, including '.', falls through to the final Handled
            // = true.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8)
            {
                string text = box.Text;
                if (e.KeyChar != 8)
                {
                    int selectStart = box.SelectionStart;
                    int selectLength = box.SelectionLength;
                    // A selected range is removed from the box right away and the caret is put at
                    // its start, so the digit the control then inserts replaces the selection.
                    // Text is therefore changed even before the key is judged.
                    if (selectLength > 0)
                    {
                        text = text.Remove(selectStart, selectLength);
                        box.Text = text;
                        box.SelectionLength = 0;
                        box.SelectionStart = selectStart;
                    }
                    // Builds the predicted text. For example "12" with the caret at 1 and the key
                    // '5' gives "152".
                    text = text.Insert(selectStart, e.KeyChar.ToString());
                    try
                    {
                        // Parsing uses the current culture. Text that is not a number there
                        // throws, and the catch then blocks the key.
                        double d = double.Parse(text);
                        if (d < 0)
                            e.Handled = true;
                        else
                            e.Handled = false;
                    }
                    catch (Exception)
                    {
                        e.Handled = true;
                        return;
                    }
                    e.Handled = false;
                    return;
                }
                else
                {
                    e.Handled = false;
                    return;
                }
            }
            else if (e.KeyChar == '-')
            {
                // The control never inserts '-' itself. The handler rewrites Text, adding a
                // leading '-' or removing every '-' present, so "12" becomes "-12" and then "12"
                // again. It then moves the caret to the end, and the Handled = true below stops
                // the keystroke's own '-'.
                if (box.Text.Contains("-"))
                    box.Text = box.Text.Replace("-", "");
                else
                    box.Text = box.Text.Insert(0, "-");
                box.Select(box.Text.Length, 0);
            }
            e.Handled = true;
        }
        #endregion

        #region 向下兼容

        /// <summary>
        /// 向下兼容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void NumberJudgment(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The sender is ignored. These overloads exist only so the filters can be attached
            // directly as KeyPress handlers.
            NumberJudgment(e);
        }
        /// <summary>
        /// 向下兼容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void MinNumberJudgment(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            MinNumberJudgment(e);
        }
        /// <summary>
        /// 向下兼容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void StringJudgment(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            StringJudgment(e);
        }
        /// <summary>
        /// 向下兼容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void CheckZMorSZ(object sender, KeyPressEventArgs e)
        {
            // The capitalised name forwards to the lower-case checkZMorSZ.
            checkZMorSZ(e);
        }
        /// <summary>
        /// 向下兼容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void checkZMorSZKH(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            checkZMorSZKH(e);
        }
        #endregion
        #region 金额键盘输入验证事件

        /// <summary>
        /// 金额键盘输入验证事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void AmountJudgment(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The hard cast throws if the sender is not a TextBox. The byte count depends on the
            // system's default encoding, and a character that encodes to exactly two bytes is
            // blocked.
            String str = ((TextBox)sender).Text;
            byte[] v = System.Text.Encoding.Default.GetBytes(e.KeyChar.ToString());    //读取该值所占的字节数
            //	GetBytes：将指定字符串中的字符编码为一字节序列。
            if (v.Length == 2)	//若键入的是双字节字符，返回true
            {
                e.Handled = true;
            }
            else if (e.KeyChar == '.')	//输入“.”不能为第一个字符
            {
                // A dot is refused when the box is empty or already holds one. For example "12"
                // accepts '.', while "12.5" refuses a second one. The whole text is tested, not
                // the caret position.
                if (str == "" || str.Contains("."))	//一个金额中，只能出现一个“.”
                {
                    e.Handled = true;
                }
            }
            else if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar)) //控制输入数字
            {
                e.Handled = true;
            }
        }
        #endregion
        #region 失焦事件验证金额

        /// <summary>
        /// 失焦事件验证金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void Amount_Leave(object sender, EventArgs e)
        {
            // Leave handler that normalises the amount text: empty becomes "0", and a trailing dot
            // is padded, so "15." becomes "15.00". Any other text, such as "15.5", is left as it
            // is.
            TextBox txb = sender as TextBox;
            if (string.IsNullOrEmpty(txb.Text))
            {
                txb.Text = "0";
            }
            else if (txb.Text.EndsWith("."))//如果文本以小数点结尾，则自动补零
            {
                txb.Text = txb.Text + "00";
            }
        }
        #endregion
        #region 金额文本输入验证

        /// <summary>
        /// 金额文本输入验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void AmountJudgmentNew(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Backspace returns before Handled is touched, so the control performs its usual
            // deletion.
            if (e.KeyChar == 8)  //允许删除策略
            {
                return;
            }
            TextBox box = (TextBox)sender;
            String orginalText = box.Text;
            String keyText = e.KeyChar.ToString();

            // The key is converted to half-width so that a full-width '．' (65294) is compared as
            // '.' (65294 − 65248 = 46). The digit test below still uses e.KeyChar, but the
            // converted keyText is what gets inserted, so full-width digits arrive as ASCII.
            keyText = ToHalfSize(keyText);

            // The selection is removed from the working copy only. box.Text changes only where a
            // branch below writes it.
            if (box.SelectedText != "")            //判断如果有选中不允许的多字符，按先删除再输入处理
            {
                orginalText = orginalText.Remove(box.SelectionStart, box.SelectionLength);
            }

            // The caret index still equals the selection start, so it indexes correctly into the
            // text after the selection was removed.
            int orginalf = box.SelectionStart;    //获得当前输出所在位置
            int dot = orginalText.IndexOf(".");      //若文本框中已经有小数点
            // Handled is set to true up front, so the control never inserts the key itself. Each
            // accepted case writes box.Text and the caret explicitly, and any path that writes
            // nothing, such as a letter, leaves the key dropped.
            e.Handled = true;  //false为输出  true为不输出 进入将是预先的状态,在非正常输出的情况选择为true ,正常输出则为false 
            if (keyText == ".")
            {
                // A dot that already exists is not duplicated. The caret jumps to just after it,
                // so typing '.' in "12.5" moves the caret to index 3.
                if (dot > 0)  //若文本框中已经有小数点将光标置为小数点后一位
                {
                    box.Select(dot + 1, 0);
                }
                else if (orginalf != 0)
                {
                    // A dot typed in the middle of a number keeps at most two characters after it.
                    // For "12345" with the caret at 2, the text is cut to "1234" and becomes
                    // "12.34", with the caret left at 2. For "12" with the caret at 2 the result
                    // is "12." with the caret at 3. With the caret at 0 no dot is written.
                    if (orginalf + 2 < orginalText.Length)    // 结尾字符超过3，则强制截断
                    {
                        orginalText = orginalText.Substring(0, orginalf + 2);
                    }
                    else
                    {
                        orginalf = orginalf + 1;
                    }
                    orginalText = orginalText.Insert(box.SelectionStart, keyText);
                    box.Text = orginalText;
                    box.SelectionStart = orginalf;
                }


            }
            else if (char.IsDigit(e.KeyChar))
            {
                // Without a dot, the integer part may grow only while the text is shorter than 8
                // characters, so "12345678" refuses a ninth digit.
                if (dot < 0)
                {
                    if (orginalText.Length < 8)
                    {
                        box.Text = orginalText.Insert(orginalf, keyText);
                        box.Select((orginalf + 1), 0);

                    }
                }
                else
                {
                    // When the caret is at or before the dot, the digit goes into the integer
                    // part, but only while the dot sits below index 8, meaning fewer than 8
                    // integer characters.
                    if (orginalf <= dot)
                    {
                        if (dot < 8)
                        {
                            box.Text = orginalText.Insert(orginalf, keyText);
                            box.Select(orginalf + 1, 0);
                        }
                        //将预先显示的状态输出
                    }
                    else if (box.SelectionStart <= dot + 2)       //控制小数点后两位;是否不小于等于小数点后两位
                    {
                        // The digit is inserted within the first two decimal places, and the text
                        // is cut to dot + 3 characters. For example "1.25" with the caret at 2
                        // becomes "1.525" and is trimmed to "1.52", with the caret at 3. A caret
                        // past the second decimal writes nothing, so the key is dropped.
                        orginalText = orginalText.Insert(box.SelectionStart, keyText);
                        if (orginalText.Length > (dot + 3)) //二位小数不能截掉
                        {
                            orginalText = orginalText.Substring(0, orginalText.Length - 1);
                        }
                        box.Text = orginalText;
                        box.Select(orginalf + 1, 0);
                    }
                }

            }

        }

        /// <summary>                                              
        /// 将全角转为半角                                         
        /// </summary>                                            
        /// <param name="input"></param>                          
        /// <returns></returns>                                   
        public static string ToHalfSize(string input)
        {
            // The full-width space 12288 becomes an ASCII space (32). Characters strictly between
            // 65280 and 65375 are shifted down by 65248, so '１' (65297) becomes '1' (49) and 'Ａ'
            // (65313) becomes 'A' (65). All other characters, and the two bounds themselves, are
            // copied unchanged.
            char[] ch = input.ToCharArray();

            for (int i = 0; i < ch.Length; i++)
            {
                if (ch[i] == 12288)
                {                                              //字符全角是12288半角是32                                                                
                    ch[i] = (char)32;

                }
                else if (ch[i] > 65280 && ch[i] < 65375)
                {                                             // 大于65280
                    ch[i] = (char)(ch[i] - 65248);

                }

            }

            return new string(ch);

        }
        #endregion 

        /// <summary>
        /// 判断null,empty
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool NotNullAndEmpty(object obj)
        {
            // Returns false for null and for any object whose ToString is empty or whitespace.
            // DBNull.Value gives "" and so returns false, while the number 0 gives "0" and returns
            // true.
            if (obj == null)
                return false;
            if (obj.ToString().Trim() == "")
                return false;
            return true;
        }

         /// <summary>
        /// 改进拼接搜索条件
        /// </summary>
        /// <param name="where"></param>
        /// <param name="andwhere"></param>
        /// <returns></returns>
        public static string AddSearch(string where, string andwhere)
        {
            // The first condition goes in bare and later ones are joined with " and ".
            // AddSearch("", "a=1") gives "a=1", and AddSearch("a=1", "b=2") gives "a=1 and b=2".
            // andwhere is not checked and is appended whatever its content.
            if (string.IsNullOrEmpty(where))
            {//如果where参数为空
                where += andwhere;
            }
            else
            {
                where = where + " and " + andwhere;
            }
            return where;
        }

        #region 输入校验文本长度
        /// <summary>
        /// 校验文本长度
        /// </summary>
        /// <param name="Msg">错误时打印消息</param>
        /// <param name="inputStr">被校验的文本</param>
        /// <param name="maxlength">文本的最大长度</param>
        /// <param name="CanEmpty">是否可以为空</param>
        /// <param name="strName">文本名称</param>
        /// <param name="CheckChar">是否进行特殊字符检查</param>
        /// <param name="pass">在检查中需要过滤排除的字符</param>
        /// <returns>true：通过；false：不通过</returns>
        public static bool CheckInput(ref string Msg, string inputStr, int maxlength, bool CanEmpty, string strName, bool CheckChar, string pass)
        {
            // Checks run in order: emptiness, then length, then special characters. The first
            // failure writes Msg and returns false; on success Msg is left untouched. Length is
            // measured on the trimmed text, so "  abc  " counts as 3, but the special-character
            // scan sees the untrimmed string.
            string str = inputStr;
            int StringLength = inputStr.Trim().Length;
            //(1)判断是否可以为空
            if (!CanEmpty && StringLength == 0)
            {
                Msg = strName + "不允许为空！";
                return false;
            }
            //(2)判断是否超过最大长度 
            if (StringLength > maxlength)
            {
                Msg = "文本 \"" + strName + "\" 的内容超过限制长度" + maxlength.ToString() + "，请重录！";
                return false;
            }

            // 检查特殊字符
            string CheckSpecialString = string.Empty;
            if (CheckChar)
            {
                if (!string.IsNullOrEmpty(pass))
                {
                    // pass is removed as one whole substring, not character by character. With
                    // pass ":", "12:30" becomes "1230" and passes. With pass "-:", only the exact
                    // sequence "-:" is removed, and a lone '-' is still reported.
                    str = str.Replace(pass, "");
                }
                CheckSpecialString = CheckSpecial(str);
            }
            // CheckSpecialString stays empty when CheckChar is false, so this branch fires only
            // after a scan found something.
            if (!string.IsNullOrEmpty(CheckSpecialString))
            {
                Msg = strName + " 的内容包含特殊字符 : " + CheckSpecialString + " ，请重录！";
                return false;
            }

            //通过条件判断                 
            return true;
        }
        /// <summary>
        /// 校验文本长度
        /// </summary>
        /// <param name="Msg">错误时打印消息</param>
        /// <param name="inputStr">被校验的文本</param>
        /// <param name="CanEmpty">是否可以为空</param>
        /// <param name="strName">文本名称</param>
        /// <param name="CheckChar">是否进行特殊字符检查</param>
        /// <param name="pass">在检查中需要过滤排除的字符</param>
        /// <returns></returns>
        public static bool CheckInput(ref string Msg, string inputStr, bool CanEmpty, string strName, bool CheckChar, string pass)
        {
            // Overload with no length limit. It trims first, so whitespace-only input counts as
            // empty and the special-character scan sees the trimmed text. Its failure message
            // lacks the trailing re-entry prompt of the other overload.
            string str = inputStr.Trim();
            //(1)判断是否可以为空
            if (!CanEmpty && string.IsNullOrEmpty(str))
            {
                Msg = strName + "不允许为空！";
                return false;
            }

            // 检查特殊字符
            string CheckSpecialString = string.Empty;
            if (CheckChar)
            {
                if (!string.IsNullOrEmpty(pass))
                {
                    str = str.Replace(pass, "");
                }
                CheckSpecialString = CheckSpecial(str);
            }
            if (!string.IsNullOrEmpty(CheckSpecialString))
            {
                Msg = strName + " 的内容包含特殊字符 : " + CheckSpecialString;
                return false;
            }

            //通过条件判断
            return true;
        }
        #endregion

        #region 输入校验日期
        /// <summary>
        /// 校验日期
        /// </summary>
        /// <param name="yzrq">录入日期</param>
        /// <param name="strName">校验日期名称(报错时打印，如收文日期，签发日期)</param>
        /// <returns></returns>
        public static bool DyDqrqSfBc(string yzrq, string strName)
        {
            //当前日期
            string systemDate = System.DateTime.Now.ToString("yyyyMMdd");
            // Hyphens are removed so that yyyy-MM-dd input becomes yyyyMMdd and can be compared as
            // a string with today's date. For equal-length digit strings this ordering matches
            // date order. A date that is not later than today returns true without a dialog.
            DialogResult dr;
            if (yzrq.Replace("-", "").CompareTo(systemDate) > 0)
            {
                dr = ShowMessageOKCancel(strName + WinformHelper.GetMonDate(yzrq) + "超出当前日期，按Z确定将退出系统！", null);
                // Returns true only when the dialog result equals DialogResult.Yes; any other
                // result returns false.
                if (DialogResult.Yes == dr)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            return true;
        }
        #endregion


        /// <summary>
        /// 检查特殊字符
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string CheckSpecial(string str)
        {
            // Reports each listed character found, at most once however often it occurs, in the
            // fixed order - \ % : ' " ; < = >. For example "a=b;c=d" gives ";=". An empty result
            // means none were found.
            string SpecialChar = "";
            if (str.IndexOf("-") >= 0) SpecialChar += "-";
            if (str.IndexOf("\\") >= 0) SpecialChar += "\\";
            if (str.IndexOf("%") >= 0) SpecialChar += "%";
            if (str.IndexOf(":") >= 0) SpecialChar += ":";
            if (str.IndexOf("'") >= 0) SpecialChar += "'";
            if (str.IndexOf("\"") >= 0) SpecialChar += "\"";
            if (str.IndexOf(";") >= 0) SpecialChar += ";";
            if (str.IndexOf("<") >= 0) SpecialChar += "<";
            if (str.IndexOf("=") >= 0) SpecialChar += "=";
            if (str.IndexOf(">") >= 0) SpecialChar += ">";
            return SpecialChar;
        }


        //获得字符串中的数字
        public static int GetNumberInt(string str)
        {
            int num = 0;
            if (str != null && str != string.Empty)
            {
                // A leading '-' is remembered. Every character other than a digit or '.' is then
                // stripped, so "-ab12c" becomes "12" and then "-12", returning -12. A '-' that is
                // not at the start is lost, so "a-5" gives 5.
                bool is_负号 = str.StartsWith("-");
                str = Regex.Replace(str, @"[^\d.\d]", "");
                if (!string.IsNullOrEmpty(str))
                {
                    if (is_负号) str = "-" + str;

                    //正则表达式判断字符串是否全部是数字  
                    if (Regex.IsMatch(str, @"^-?[0-9]+$"))
                    {
                        num = int.Parse(str);
                    }
                }
            }

            return num;
        }

        //获得字符串中的数字
        public static decimal GetNumberDecimal(string str)
        {
            decimal num = 0.00M;
            if (str != null && str != string.Empty)
            {
                if (!string.IsNullOrEmpty(str))
                    //正则表达式判断字符串是否全部是数字  
                    if (Regex.IsMatch(str, @"^-?[0-9]+(\.[0-9]+)?$"))
                    {
                        num = decimal.Parse(str);
                    }
            }



            return num;
        }

        /// <summary>
        /// 入拦日期，加上"-"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void RL_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Masks a yyyy-MM-dd entry as digits are typed. The handler branches on how many
            // characters precede the insertion point. It may append separators or leading zeros
            // itself, then either lets the control insert the key or inserts a character and
            // blocks the key.
            TextBox txbDate = sender as TextBox;

            // Only digits and Backspace get past this point.
            if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar) && !char.IsDigit(e.KeyChar))	//除Backspace外逐个按键检查,输入的不是数字那么处理控制为true
            {
                e.Handled = true;
                return;
            }

            if (e.KeyChar != 8)
            {
                string str = txbDate.Text.Trim();
                string txtLeft = "";//光标左边部分字符串
                string txtRight = "";//光标右边部分字符串

                // When the box is full and a range is selected, the text is split: str keeps the
                // part left of the selection and txtRight keeps the part after it. For ten
                // characters with a two-character selection at index 5, txtLeft holds five
                // characters and txtRight the last three, which are reattached below.
                if (txbDate.SelectionLength > 0 && str.Length >= txbDate.MaxLength)
                {
                    txtLeft = str.Substring(0, txbDate.SelectionStart);
                    txtRight = str.Remove(txbDate.SelectionStart, txbDate.SelectionLength);
                    txtRight = txtRight.Remove(0, txtLeft.Length);
                    str = txtLeft;
                }

                int strLen = str.Length;
                // A full box with no selection is cut at the caret, so typing overwrites
                // everything after it.
                if (str.Length >= txbDate.MaxLength)
                {
                    str = str.Substring(0, txbDate.SelectionStart);
                    strLen = str.Length;
                }
                switch (strLen)
                {
                    // The first year digit must be '1' (49) or '2' (50); any other digit is
                    // blocked.
                    case 0:
                        if (e.KeyChar != 49 && e.KeyChar != 50)
                        {
                            e.Handled = true;
                        }
                        txtRight = "";
                        break;
                    case 1:
                        // The second keystroke is consumed to complete the century: "1" becomes
                        // "19" and "2" becomes "20". The typed key itself is discarded.
                        if (str == "1")//判断只允许1；2开头
                        {
                            str = str + "9";
                        }
                        else
                        {
                            str = str + "0";
                        }
                        e.Handled = true;
                        break;
                    case 4:
                        if (str.Length >= txbDate.MaxLength)
                        {
                            e.Handled = true;
                            return;
                        }
                        // After four year digits the handler appends '-'. A key above '1' also
                        // gets a leading '0' so the month becomes 0x. Handled stays false, so the
                        // control then inserts the digit.
                        str = str + "-";
                        if (e.KeyChar > 49)
                        {
                            str = str + "0";
                        }
                        break;
                    case 5:
                        // Text of length five must contain the separator; otherwise it is cleared.
                        // A month digit above '1' gets a leading '0'.
                        if (str.Contains("-"))
                        {
                            string[] array = str.Split('-');
                            for (int i = 0; i < array.Length; i++)
                            {
                                if (i == 0 && array[i].Length == 4)
                                {
                                    txbDate.SelectionStart = str.Length;
                                }
                            }
                            if (e.KeyChar > 49)
                            {
                                str = str + "0";
                            }
                        }
                        else
                        {
                            str = "";
                            txtRight = "";
                        }
                        break;
                    case 6:
                        if (str.Contains("-"))
                        {
                            string[] array = str.Split('-');
                            for (int i = 0; i < array.Length; i++)
                            {
                                if (i == 0)
                                {
                                    if (array[i].Length == 4)
                                    {
                                        txbDate.SelectionStart = str.Length;
                                    }
                                    // str1 is the first month digit at index 5. After '1', keys
                                    // above '2' are blocked, so no month above 12 can be entered.
                                    // After '0', a '0' key is turned into "01" and the key is
                                    // blocked.
                                    string str1 = str.Substring(5, 1);
                                    if (e.KeyChar > 50 && str1 == "1")
                                    {
                                        e.Handled = true;
                                    }
                                    else if (e.KeyChar == 48 && str1 == "0")
                                    {
                                        str = str + "1";
                                        e.Handled = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            str = "";
                            txtRight = "";
                        }
                        break;
                    case 7:
                        if (str.Length >= txbDate.MaxLength)
                        {
                            e.Handled = true;
                            return;
                        }
                        // Appends the '-' before the day. A day digit above '3' gets a leading
                        // '0', giving 04 to 09. A '3' typed in month "02" also gets a leading '0',
                        // giving 03. The control inserts the typed digit afterwards.
                        str = str + "-";
                        if (e.KeyChar > 51)
                        {
                            str = str + "0";
                        }
                        else
                        {
                            if (e.KeyChar == 51)
                            {
                                string strM = str.Substring(5, 2);
                                if (strM == "02")
                                {
                                    str = str + "0";
                                }
                            }
                        }
                        break;
                    case 8:

                        // The caret already follows the second separator, so the same day-prefix
                        // rules apply without adding '-'.
                        if (e.KeyChar > 51)
                        {
                            str = str + "0";
                        }
                        else
                        {
                            if (e.KeyChar == 51)
                            {
                                string strM = str.Substring(5, 2);
                                if (strM == "02")
                                {
                                    str = str + "0";
                                }
                            }
                        }
                        break;
                    case 9:
                        // strY holds the two month characters and strD the first day digit. After
                        // '3', months 04, 06, 09 and 11 accept only '0', and any other key appends
                        // '0' and is dropped. Other months turn a key above '1' into '1'. After
                        // '0', a '0' key becomes "01".
                        string strY = str.Substring(5, 2);
                        string strD = str.Substring(8, 1);
                        if (strD == "3")
                        {
                            if (strY == "04" || strY == "06" || strY == "09" || strY == "11")
                            {
                                if (e.KeyChar != 48)
                                {
                                    str = str + "0";
                                    e.Handled = true;
                                }
                            }
                            else
                            {
                                if (e.KeyChar > 49)
                                {
                                    str = str + "1";
                                    e.Handled = true;
                                }
                            }
                        }
                        else if (strD == "0")
                        {
                            if (e.KeyChar == 48)
                            {
                                str = str + "1";
                                e.Handled = true;
                            }
                        }
                        break;
                    case 2:
                        break;
                    case 3:
                        break;
                    // Two or three characters let the key through unchanged; ten or more block it.
                    default:
                        e.Handled = true;
                        break;
                }
                // txtRight is non-empty only on the path where a selection was made in a full box,
                // so that is the only case where the tail is reattached.
                if ((txtLeft != "") || (txtRight != ""))
                {
                    txbDate.Text = str + txtRight;
                }
                else
                {
                    txbDate.Text = str;
                }
                // Assigning Text puts the TextBox caret at 0. Moving it to the end of str makes a
                // key the control still inserts land after the prefix and before any reattached
                // tail.
                if (txbDate.SelectionStart == 0)
                {
                    txbDate.SelectionStart = str.Length;
                }
            }
            else
            {
                // Backspace is handled by hand and then blocked. With a selection, everything from
                // the selection start onward is removed; without one, everything from the
                // character before the caret onward goes, and a caret at 0 removes only the last
                // character. Cutting the tail keeps the fixed positions the cases above rely on.
                string str = txbDate.Text.Trim();
                if (str.Length > 0)
                {
                    if (txbDate.SelectionLength > 0)
                    {
                        txbDate.Text = str.Substring(0, txbDate.SelectionStart);
                    }
                    else if (txbDate.SelectionStart > 0)
                    {
                        txbDate.Text = str.Substring(0, txbDate.SelectionStart - 1);
                    }
                    else
                    {
                        txbDate.Text = str.Substring(0, str.Length - 1);
                    }
                    if (txbDate.SelectionStart == 0)
                    {
                        txbDate.SelectionStart = str.Length;
                    }
                }
                else
                {
                    txbDate.Text = "";
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// 数字字典年月日日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void txt_SJZDNYDZ_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Uses the same masking mechanism as RL_KeyPress for a two-digit year, the 年 separator
            // and a month. Digits are checked against the prefix length, with separators and zeros
            // appended automatically.
            TextBox txbDate = sender as TextBox;

            if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar) && !char.IsDigit(e.KeyChar))	//除Backspace外逐个按键检查,输入的不是数字那么处理控制为true
            {
                e.Handled = true;
                return;
            }

            if (e.KeyChar != 8)
            {
                string str = txbDate.Text.Trim();
                string txtLeft = "";//光标左边部分字符串
                string txtRight = "";//光标右边部分字符串

                // On the selection-in-full-box path, the left part goes into str and the right
                // part into txtRight, so the switch works on the prefix length.
                if (txbDate.SelectionLength > 0 && str.Length >= txbDate.MaxLength)
                {
                    txtLeft = str.Substring(0, txbDate.SelectionStart);
                    txtRight = str.Remove(txbDate.SelectionStart, txbDate.SelectionLength);
                    txtRight = txtRight.Remove(0, txtLeft.Length);
                    str = txtLeft;
                }

                int strLen = str.Length;
                if (str.Length >= txbDate.MaxLength)
                {
                    str = str.Substring(0, txbDate.SelectionStart);
                    strLen = str.Length;
                }
                switch (strLen)
                {
                    case 0:
                        break;
                    case 1:
                        break;
                    case 2:
                        if (str.Length >= txbDate.MaxLength)
                        {
                            e.Handled = true;
                            return;
                        }
                        // After two year digits, 年 is appended. A month digit above '1' also gets
                        // a leading '0', and the control inserts the key.
                        str = str + "年";
                        if (e.KeyChar > 49)
                        {
                            str = str + "0";
                        }
                        break;
                    case 3:
                        // Three characters must include 年; otherwise the text is cleared. A month
                        // digit above '1' gets a leading '0'.
                        if (str.Contains("年"))
                        {
                            string[] array = str.Split('年');
                            for (int i = 0; i < array.Length; i++)
                            {
                                if (i == 0 && array[i].Length == 2)
                                {
                                    txbDate.SelectionStart = str.Length;
                                }
                            }
                            if (e.KeyChar > 49)
                            {
                                str = str + "0";
                            }
                        }
                        else
                        {
                            str = "";
                            txtRight = "";
                        }
                        break;
                    case 4:
                        if (str.Contains("年"))
                        {
                            string[] array = str.Split('年');
                            for (int i = 0; i < array.Length; i++)
                            {
                                if (i == 0)
                                {
                                    if (array[i].Length == 2)
                                    {
                                        txbDate.SelectionStart = str.Length;
                                    }
                                    // str1 is the first month digit at index 3. After '1', keys
                                    // above '2' are blocked; after '0', a '0' key becomes "01" and
                                    // the key is blocked.
                                    string str1 = str.Substring(3, 1);
                                    if (e.KeyChar > 50 && str1 == "1")
                                    {
                                        e.Handled = true;
                                    }
                                    else if (e.KeyChar == 48 && str1 == "0")
                                    {
                                        str = str + "1";
                                        e.Handled = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            str = "";
                            txtRight = "";
                        }
                        break;
                    case 5:
                        // At five characters the key is dropped and the method returns without
                        // changing Text.
                        str = str + "月";
                        e.Handled = true;
                        return;
                    default:
                        e.Handled = true;
                        break;
                }
                if ((txtLeft != "") || (txtRight != ""))
                {
                    txbDate.Text = str + txtRight;
                }
                else
                {
                    txbDate.Text = str;
                }
                // Restores the caret to the end of str after the Text assignment moved it to 0.
                if (txbDate.SelectionStart == 0)
                {
                    txbDate.SelectionStart = str.Length;
                }
            }
            else
            {
                // Backspace branch that truncates from the selection start or the caret, matching
                // RL_KeyPress.
                string str = txbDate.Text.Trim();
                if (str.Length > 0)
                {
                    if (txbDate.SelectionLength > 0)
                    {
                        txbDate.Text = str.Substring(0, txbDate.SelectionStart);
                    }
                    else if (txbDate.SelectionStart > 0)
                    {
                        txbDate.Text = str.Substring(0, txbDate.SelectionStart - 1);
                    }
                    else
                    {
                        txbDate.Text = str.Substring(0, str.Length - 1);
                    }
                    if (txbDate.SelectionStart == 0)
                    {
                        txbDate.SelectionStart = str.Length;
                    }
                }
                else
                {
                    txbDate.Text = "";
                }
                e.Handled = true;
            }
        }





        /// <summary>
        /// Copies in 1 KB chunks. A missing source throws from the first constructor before the
        /// target is touched. An existing target has its read-only attribute cleared so that
        /// FileMode.Create can truncate and overwrite it.
        /// </summary>
        public static void FileCopy(string fromDir, string toDir)
        {
            FileStream fromFileStream = new FileStream(fromDir, FileMode.Open, FileAccess.Read, FileShare.Read);

            FileInfo fileInfo = new FileInfo(fromDir);

            byte[] buffer = new byte[1024];
            long haveRead = 0;

            if (System.IO.File.Exists(toDir))
            {
                System.IO.FileInfo delFile = new System.IO.FileInfo(toDir);
                delFile.Attributes &= ~FileAttributes.ReadOnly;
            }
            FileStream toFileStream = new FileStream(toDir, FileMode.Create, FileAccess.Write, FileShare.Write);

            long fileLength = fromFileStream.Length;

            // The loop stops once the byte count reaches the source length, or when Read returns
            // 0. A zero-byte read writes nothing before the break.
            while (haveRead != fileLength)
            {
                int read = fromFileStream.Read(buffer, 0, buffer.Length);

                toFileStream.Write(buffer, 0, read);

                haveRead += read;

                if (read == 0) { break; }
            }

            fromFileStream.Close();

            toFileStream.Close();

        }

        /// <summary>
        /// Reads a value from the application's appSettings. A missing key yields null, which
        /// Convert.ToString(object) turns into an empty string.
        /// </summary>
        public static string GetConfigString(string key)
        {
            Object val = null;
            try
            {
                val = ConfigurationManager.AppSettings[key];
            }
            catch
            {
                throw;
            }
            return Convert.ToString(val);
        }


    }
}
