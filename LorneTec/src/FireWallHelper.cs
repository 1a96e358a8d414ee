/*
 * Declares an empty class with a constructor that does nothing.
 */
using System.Windows.Forms;

namespace LorneTec
{
    public class FireWallHelper
    {
        public FireWallHelper()
        {

        }
    }
}
