/*
 * Names the selectable databases with explicit integer codes from 0 to 10, declared out of numeric
 * order.
 */
namespace CYVEREL.CommonDAL
{
    using CYVEREL.CommonBLL;
    using System.Web;

    public enum ConnDB
    {
        DB_Default = 0,
        Dw = 2,
        Gz = 3,
        Hmc = 5,
        Jt = 4,
        Ry = 1,
        Sb = 7,
        ZdBz = 6,
        RSGZ = 8,
        人社部库 = 9,
        组织部库 = 10
    }
}
