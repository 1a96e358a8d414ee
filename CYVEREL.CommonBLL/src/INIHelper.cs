/*
 * Wraps the Windows profile functions in kernel32 to read and write INI files by section and key.
 * Write and Read handle one value at a time. GetAllSectionNames and GetAllKeyValues each fetch a
 * whole list in one call, receive it as null-separated text and split it into arrays. All imports
 * use CharSet.Unicode, so buffer sizes passed to the API count two-byte characters, not bytes.
 */
using System;
using System.Collections;
using System.Text;
using System.Runtime.InteropServices;

namespace CYVEREL.CommonBLL
{
    public class INIHelper
    {

        [DllImport("kernel32.dll", EntryPoint = "WritePrivateProfileString", CharSet = CharSet.Unicode)]  
        public static extern long WritePrivateProfileString(string section, string key, string val, string filePath); 
        //写Ini文件：section是段落名，key是等号左侧的键名，
        //val是等号右侧的文字内容,filePath就是你要操作的INI文件的路径

        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileString", CharSet = CharSet.Unicode)]
        public static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);

        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileSectionNames", CharSet = CharSet.Unicode)]
        public static extern int GetPrivateProfileSectionNames(IntPtr lpszReturnBuffer, int nSize, string filePath);

        [DllImport("KERNEL32.DLL ", EntryPoint = "GetPrivateProfileSection", CharSet = CharSet.Unicode)]//返回0表示失败，非0为成功
        public static extern int GetPrivateProfileSection(string lpAppName, byte[] lpReturnedString, int nSize, string filePath);

        //写Ini文件
        public static void Write(string Section, string Key, string Value, string path)  
        {  
           WritePrivateProfileString(Section, Key, Value, path);    
        } 
        //读Ini文件
        public static string Read(string Section, string Key, string path)  
        {
            // The buffer holds 255 characters, and longer values come back cut short. A missing
            // section or key returns the empty default, so a missing entry and an empty value look
            // the same.
            System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, path);
            return temp.ToString(); 
        }

        /// <summary>
        /// 读取指定的配置文件的节点名称列表。
        /// </summary>
        /// <param name="sections">节点列表</param>
        /// <param name="path">配置文件全名</param>
        /// <returns></returns>
        public static int GetAllSectionNames(out string[] sections, string path)

        {
            int MAX_BUFFER = 32767;     //默认为32767,足够大了
            // The block is sized as 32767 characters of two bytes each, matching the character
            // count passed to the API.
            IntPtr pReturnedString = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(MAX_BUFFER * sizeof(char));
            int bytesReturned = GetPrivateProfileSectionNames(pReturnedString, MAX_BUFFER, path);
            // Zero means no sections or no readable file; sections is then null and -1 is
            // returned, so callers must check the return before using the array.
            if (bytesReturned == 0)
            {
                sections = null;
                return -1;
            }
            string local = System.Runtime.InteropServices.Marshal.PtrToStringUni(pReturnedString, (int)bytesReturned).ToString();
            System.Runtime.InteropServices.Marshal.FreeCoTaskMem(pReturnedString);     //释放内存
            // Names arrive as "A\0B\0", with a final terminator that the count excludes; dropping
            // the last character before splitting avoids an empty trailing entry. Example: count 4
            // gives "A\0B\0", trimmed to "A\0B" and split into A and B.
            sections = local.Substring(0, local.Length - 1).Split('\0');
            return 0;
        }

        /// <summary>
        /// 返回指定配置文件中指定数据域的键名和键值，并以字符二维字符串数据返回
        /// </summary>
        /// <param name="section">数据域名称</param>
        /// <param name="keys">键名</param>
        /// <param name="values">键值</param>
        /// <param name="path">配置文件全名</param>
        /// <returns></returns>
        public static int GetAllKeyValues(string section, out string[] keys, out string[] values, string path)
        {
            // 65534 bytes hold 32767 two-byte characters, the size passed to the API; an even
            // length leaves no odd byte to decode into a stray character.
            byte[] bytes = new byte[65534];     //最大容量应该为32767
            GetPrivateProfileSection(section, bytes, bytes.Length / sizeof(char), path);              //返回0表示错误，非0表示正确取值
            // The whole buffer is decoded, including unused zero bytes, so the split yields many
            // empty strings that the loop drops.
            string allKeysValues = Encoding.Unicode.GetString(bytes);
            string[] arrKeyValue = allKeysValues.Split('\0');
            ArrayList arrayList = new ArrayList();
            foreach (string s in arrKeyValue)
            {
                if (s != string.Empty)
                {
                    arrayList.Add(s);
                }
            }
            keys = new string[arrayList.Count];
            values = new string[arrayList.Count];
            for (int i = 0; i < arrayList.Count; i++)
            {
                // Each entry is split at its first '=', so the value keeps any later '=', and a
                // line with no '=' becomes a key with an empty value. Example: "a = 1\0b\0" gives
                // keys a, b and values 1, "".
                string[] sArray = arrayList[i].ToString().Split(new[] { '=' }, 2);
                if (sArray.Length == 2)
                {
                    keys[i] = sArray[0].Trim();
                    values[i] = sArray[1].Trim();
                }
                else if (sArray.Length == 1)
                {
                    keys[i] = sArray[0].Trim();
                    values[i] = "";
                }
                else if (sArray.Length == 0)
                {
                    keys[i] = "";
                    values[i] = "";
                }
            }
            // Always returns 0, even when the section is missing; in that case both arrays are
            // empty.
            return 0;
        }


    }
}
