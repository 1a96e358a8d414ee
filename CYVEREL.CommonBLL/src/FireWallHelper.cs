/*
 * Declares an empty public class that has no members.
 */
namespace CYVEREL.CommonBLL
{
    public class FireWallHelper
    {
    }
}
