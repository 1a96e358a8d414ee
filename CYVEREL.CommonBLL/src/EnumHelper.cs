/*
 * Declares enums for operation kinds, thumbnail modes, page choice and signature placement; only
 * QZWZXZZL is marked Flags, so its power-of-two values combine bitwise.
 */
using System;

namespace CYVEREL.CommonBLL
{
    public enum OperateType
    {
        FindNumber,
        BindUser,
        CheckDAPermission,
        ResetQZMM,
        ChangeBind,
        FindMM,
        DownloadFP
    }

    public enum EnumThumbnailModel
    {
        HW,
        W,
        H,
        Cut
    }

    /// <summary>
    /// 页选择
    /// </summary>
    public enum PageType
    {
        所有页 = 1,
        偶数页 = 2,
        奇数页 = 3
    }

    /// <summary>
    /// 区域型电子签章专用
    /// </summary>
    [Flags]
    public enum QZWZXZZL
    {
        /// <summary>
        /// Zero means no flag is set; for example, 拖动 | 单页 gives 5.
        /// </summary>
        未知 = 0,
        拖动 = 1,
        固定 = 2,
        单页 = 4,
        多页 = 8,
        普通签章 = 16,
        图片 = 32
    }
}
