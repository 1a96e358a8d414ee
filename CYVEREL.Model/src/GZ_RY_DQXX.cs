using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// GZ_RY_DQXX:人员当前信息实体类，列与历史信息 GZ_RY_LSXX 相同（TJYF 除外）
    /// </summary>
    [Serializable]
    public class GZ_RY_DQXX : GZ_RY_LSXX
    {
    }
}
