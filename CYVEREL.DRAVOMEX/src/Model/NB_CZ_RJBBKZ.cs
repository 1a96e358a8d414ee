/*
 * Derives from GZ_CZ_RJBBKZ, adding only an empty public constructor.
 */
using CYVEREL.Model;

namespace CYVEREL.DRAVOMEX.Model
{
    /// <summary>
    /// NB_CZ_RJBBKZ:实体类
    /// </summary>
    public class NB_CZ_RJBBKZ : GZ_CZ_RJBBKZ
    {
        public NB_CZ_RJBBKZ()
		{}
       
    }
}
