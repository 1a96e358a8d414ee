/*
 * Two-valued check state, Unchecked as 0 and Checked as 1.
 */
namespace GalneLio.Core
{
    public enum CheckState
    {
        Unchecked = 0,
        Checked = 1
    }
}
