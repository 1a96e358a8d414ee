/*
 * Reads and writes INI settings for one file path through the Win32 private profile functions in
 * kernel32. Each call opens the file named by IniPath, so changing IniPath redirects later reads
 * and writes.
 */
using System.Runtime.InteropServices;
using System.Text;
using System.IO;

namespace LorneTec
{
    public class IniFile
    {
        private string iniPath;

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder returnValue, int size, string filePath);

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string defaultValue, byte[] returnValue, int size, string filePath);

        public string IniPath
        {
            get
            {
                return iniPath;
            }
            set
            {
                iniPath = value;
            }
        }

        public IniFile(string path)
        {
            iniPath = string.Empty;
            iniPath = path;
        }

        public void IniWriteValue(string section, string key, string iValue)
        {
            // The value is written under the given section and key in the file at iniPath.
            WritePrivateProfileString(section, key, iValue, iniPath);
        }

        public string IniReadValue(string section, string key)
        {
            StringBuilder StrB = new StringBuilder(255);
            // Reads into a 255-character buffer, so longer values are cut off; a missing key or
            // file yields the empty default string.
            GetPrivateProfileString(section, key, "", StrB, 255, IniPath);
            return StrB.ToString();
        }

        public byte[] IniReadValues(string section, string key)
        {
            byte[] ByteValues = new byte[255];
            // The whole 255-byte buffer is returned whatever the length read, with unused bytes
            // left zero, so callers must find the end of the data themselves.
            GetPrivateProfileString(section, key, "", ByteValues, 255, IniPath);
            return ByteValues;
        }

        public bool Exists()
        {
            // Lets callers check whether the file is there before relying on values that would
            // otherwise read as empty.
            return File.Exists(IniPath);
        }
    }
}
