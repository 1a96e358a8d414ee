/*
 * Each method takes the year from the first four characters of a date string, subtracts a
 * deduction and adds one so that both end years count. Every input string must be non-empty, at
 * least four long and pass RegExp.IsNumeric, or the method returns 0. GetLeftNum parses the year
 * for all of them.
 */
using System;

namespace CYVEREL.CommonBLL
{
    public class GetAgeLimit
    {
        /// <summary>
        /// 计算工龄
        /// </summary>
        /// <param name="dqnd">当前年度</param>
        /// <param name="cjgzsj">参加工作时间</param>
        /// <returns>工龄</returns>
        public static int GetGL(int dqnd, string cjgzsj, int zdgl)
        {
            int re = 0;

            if (!string.IsNullOrEmpty(cjgzsj) && cjgzsj.Length >= 4 && RegExp.IsNumeric(cjgzsj))
            {
                // Example: dqnd 2010, cjgzsj "19950701", zdgl 2 gives 2010 - 1995 - 2 + 1 = 14.
                re = dqnd - GetLeftNum(cjgzsj, 4) - zdgl + 1;
            }

            return re;
        }

        /// <summary>
        /// 计算提高职称整理工龄
        /// </summary>
        public static int GetTGNX(string cjgzsj, int yjxl, int zdgl)
        {
            int re = 0;

            if (!string.IsNullOrEmpty(cjgzsj) && cjgzsj.Length >= 4 && RegExp.IsNumeric(cjgzsj))
            {
                // yjxl is added, so it lengthens the result: "1990…" with yjxl 3 and zdgl 0 gives
                // 2006 - 1990 + 3 + 1 = 20.
                re = 2006 - GetLeftNum(cjgzsj, 4) + yjxl - zdgl + 1;
            }

            return re;
        }

        public static int GetTGRZNX(string rzsj, int rzzd)
        {
            int re = 0;
            
            if (!string.IsNullOrEmpty(rzsj) && rzsj.Length >= 4 && RegExp.IsNumeric(rzsj))
            {
                re = 2006 - GetLeftNum(rzsj, 4) - rzzd + 1;
            }

            return re;
        }

        /// <summary>
        /// 计算任职整理年限
        /// </summary>
        /// <param name="rzsj">任职时间</param>
        /// <returns>任职年限</returns>
        public static int GetRZNX(string zxrznd, string rzsj, int rzzd)
        {
            int re = 0;
           
            int ldrznd = 0; //计算用的当前年度
            int rznd = 0; //计算用的任职年度

            if (!string.IsNullOrEmpty(zxrznd) && zxrznd.Length >= 4 && RegExp.IsNumeric(zxrznd))
            {
                ldrznd = GetLeftNum(zxrznd, 4);
            }
            else
            { return re; }

            if (!string.IsNullOrEmpty(rzsj) && rzsj.Length >= 4 && RegExp.IsNumeric(rzsj))
            {
                rznd = GetLeftNum(rzsj, 4);
            }
            else
            { return re; }

            // A leading "0000" parses to 0, and this check then leaves the result at 0.
            if (ldrznd != 0 && rznd != 0)
            {
                // Example: zxrznd "2008…", rzsj "2003…", rzzd 1 gives 2008 - 2003 - 1 + 1 = 5.
                re = ldrznd - rznd - rzzd + 1;
            }

            return re;
        }

        public static int GetLeftNum(string objvalue, int leftlen)
        {
            int num = 0;

            // An empty string, or one shorter than leftlen, yields 0. Convert.ToInt32 throws
            // FormatException when the prefix is not an integer.
            if (!string.IsNullOrEmpty(objvalue) && objvalue.Length >= leftlen)
            {
                num = Convert.ToInt32(objvalue.Substring(0, leftlen));
            }

            return num;
        }
    }
}
