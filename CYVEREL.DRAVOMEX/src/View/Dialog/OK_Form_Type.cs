/*
 * Three dialog kinds, 确定, 警告 and 错误, numbered implicitly 0, 1 and 2.
 */
namespace CYVEREL.DRAVOMEX.View.Dialog
{
    public enum OK_Form_Type { 确定, 警告, 错误 }
}
