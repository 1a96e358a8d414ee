using System;

namespace CYVEREL.Model
{
    /// <summary>
    /// zh_lshmc:历史花名册实体类，行与花名册 zh_hmc 同形
    /// </summary>
    [Serializable]
    public class zh_lshmc : zh_hmc
    {
    }
}
