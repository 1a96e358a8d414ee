/*
 * INI files through the Windows profile calls, run through the stand-in in stubs/win32 mapped in by
 * <dllmap>: 010's IniFile (ANSI calls, as TextRL reads Skin/Skin.ini) and 004's INIHelper
 * (the Unicode calls and their NUL-separated lists).
 */
using System;
using System.IO;
using System.Text;
using CYVEREL.CommonBLL;
using Xunit;

namespace NB.Tests
{
    /// <summary>
    /// Each test gets its own temp folder, which Dispose removes with everything in it.
    /// </summary>
    public class IniFileTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "nb-ini-" + Guid.NewGuid().ToString("N"));

        public IniFileTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        [Fact]
        public void IniFileWritesANewFileAndReadsTheValuesBack()
        {
            string path = Path.Combine(dir, "Skin.ini");
            var ini = new LorneTec.IniFile(path);

            ini.IniWriteValue("Version", "Calendar", "1");
            ini.IniWriteValue("单位", "名称", "人社局");
            // Writing Calendar again overwrites the value in place. The expected file text below
            // holds the key only once, in its first section.
            ini.IniWriteValue("Version", "Calendar", "0");

            Assert.True(ini.Exists());
            // Section and key names are expected to match regardless of case.
            Assert.Equal("0", ini.IniReadValue("VERSION", "calendar"));
            Assert.Equal("人社局", ini.IniReadValue("单位", "名称"));
            Assert.Equal("", ini.IniReadValue("Version", "Missing"));
            // The file text is expected to be exact: sections in the order first written, CRLF
            // line ends, and UTF-8 text.
            Assert.Equal("[Version]\r\nCalendar=0\r\n[单位]\r\n名称=人社局\r\n", File.ReadAllText(path, Encoding.UTF8));
        }

        [Fact]
        public void IniHelperListsSectionsAndKeyValuesAndDeletesAKey()
        {
            string path = Path.Combine(dir, "a.ini");
            // The sample has a comment line, spaces around '=', a key with no '=', a value that
            // itself holds '=', a blank line and a quoted value.
            File.WriteAllText(path, "; comment\n[A]\nx = 1\ny\nu = a=b\n\n[B]\nz=\"引号\"\n");

            INIHelper.Write("A", "w", "2", path);
            // The lookup ignores case in both names, and the surrounding quotes are stripped from
            // the value.
            Assert.Equal("引号", INIHelper.Read("b", "Z", path));
            // Passing null as the value removes key z from section B.
            INIHelper.WritePrivateProfileString("B", "z", null, path);
            string[] sections, keys, values;

            // GetAllSectionNames returns 0 when the file is read; for a file that does not exist
            // it returns -1, as the last line checks.
            Assert.Equal(0, INIHelper.GetAllSectionNames(out sections, path));
            Assert.Equal(new[] { "A", "B" }, sections);
            INIHelper.GetAllKeyValues("a", out keys, out values, path);
            Assert.Equal(new[] { "x", "y", "u", "w" }, keys);
            // "y" with no '=' is listed with an empty value, "u" keeps everything after its first
            // '=', and the newly written "w" is listed last.
            Assert.Equal(new[] { "1", "", "a=b", "2" }, values);
            Assert.Equal("", INIHelper.Read("B", "z", path));
            Assert.Equal(-1, INIHelper.GetAllSectionNames(out sections, Path.Combine(dir, "none.ini")));
        }
    }
}
