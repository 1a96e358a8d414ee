/*
 * Stand-in for the Windows shell-link writer (WshShell.CreateShortcut) that the updater calls to
 * put the program on the desktop and in the start menu. It writes a plain .lnk file in the
 * documented Shell Link binary format: header, LinkInfo with the target's local path, then the
 * description, working folder and icon as strings.
 */
using System;
using System.IO;
using System.Text;

namespace CYVEREL.IUpdate
{
    public class Shortcut
    {
        public static void CreateShortcut(string lnkPath, string targetPath, string workingDirectory, string description, string iconLocation)
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(lnkPath)))
            {
                // ShellLinkHeader: HasLinkInfo | HasName | HasWorkingDir | HasIconLocation | IsUnicode.
                w.Write(0x4C);
                w.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
                w.Write(0x02 | 0x04 | 0x10 | 0x40 | 0x80);
                w.Write(0x20);                // FILE_ATTRIBUTE_ARCHIVE
                w.Write(new byte[24]);        // creation, access and write times
                w.Write(0);                   // file size
                w.Write(0);                   // icon index
                w.Write(1);                   // SW_SHOWNORMAL
                w.Write(new byte[12]);        // hot key and reserved fields
                // LinkInfo: a VolumeID for a fixed drive and the target's local base path.
                byte[] basePath = Encoding.Default.GetBytes(targetPath + "\0");
                int volumeIdSize = 0x11;
                int localBasePathOffset = 0x1C + volumeIdSize;
                int suffixOffset = localBasePathOffset + basePath.Length;
                w.Write(suffixOffset + 1);    // LinkInfoSize
                w.Write(0x1C);                // LinkInfoHeaderSize
                w.Write(1);                   // VolumeIDAndLocalBasePath
                w.Write(0x1C);                // VolumeIDOffset
                w.Write(localBasePathOffset);
                w.Write(0);                   // CommonNetworkRelativeLinkOffset
                w.Write(suffixOffset);
                w.Write(volumeIdSize);
                w.Write(3);                   // DRIVE_FIXED
                w.Write(0);                   // drive serial number
                w.Write(0x10);                // VolumeLabelOffset
                w.Write((byte)0);             // empty volume label
                w.Write(basePath);
                w.Write((byte)0);             // empty common path suffix
                // StringData, in the order the format fixes: name, working folder, icon.
                WriteString(w, description);
                WriteString(w, workingDirectory);
                WriteString(w, iconLocation);
                w.Write(0);                   // terminal block
            }
        }

        private static void WriteString(BinaryWriter w, string value)
        {
            value = value ?? string.Empty;
            w.Write((ushort)value.Length);
            w.Write(Encoding.Unicode.GetBytes(value));
        }
    }
}
