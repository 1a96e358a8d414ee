/*
 * Three filter values: 0 means 全部, 1 means 参与统计, 2 means 未参与统计.
 */
namespace CYVEREL.DRAVOMEX.Common
{
    public enum CYTJZT_enum { 全部=0, 参与统计 = 1, 未参与统计 = 2 };
}
