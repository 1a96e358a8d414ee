using System;
using System.Runtime.InteropServices;
namespace CYVEREL.CommonBLL.WinApi
{
    [StructLayout(LayoutKind.Sequential)]
    public struct FLASHWINFO
    {
        public uint cbSize;//结构的大小
        public IntPtr hwnd;//要闪烁或者是停止闪烁的窗口句柄
        public uint dwFlags;//FlashWindowEx函数的方式，比如是停止闪烁还是一直闪烁等
        /*这个值可以是下面的值或者是他们的组合
　　　　* FLASHW_ALL 闪烁窗口的标题栏按钮和任务栏按钮
　　　　* FLASHW_CAPTION 闪烁窗口标题栏按钮
　　　　* FLASHW_STOP 系统将窗口恢复到原来的状态。
　　　　* FLASHW_TIMER 闪烁窗口直到停止
　　　　* FLASHW_TIMERNOFG 一直闪烁窗口直到这个窗口被置于前台
　　　　* FLASHW_TRAY 闪烁窗口的任务栏按钮
*/
        public uint uCount;//闪烁窗口的次数
        public uint dwTimeout;//窗口闪烁的频度，毫秒为单位
    }

    [Flags]
    public enum flashType : uint
    {
        FLASHW_STOP = 0,
        FALSHW_CAPTION = 1,
        FLASHW_TRAY = 2,
        FLASHW_ALL = 3,
        FLASHW_PARAM1 = 4,
        FLASHW_PARAM2 = 12,
        FLASHW_TIMER = 6,
        FLASHW_TIMERNOFG = 14,
    }


}
