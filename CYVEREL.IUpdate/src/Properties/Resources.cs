/*
 * The updater's resources. The background image is not shipped: a blank placeholder stands in for
 * it, so the form shows its own background colour.
 */
using System.Drawing;

namespace CYVEREL.IUpdate.Properties
{
    internal class Resources
    {
        internal static Bitmap bg_Login_bk
        {
            get { return new Bitmap(1, 1); }
        }
    }
}
