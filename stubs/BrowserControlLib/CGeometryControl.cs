// Stand-in for BrowserControlLib.CGeometryControl, the 3D geometry view (the original cannot be had):
// only its background colour is used.
using System.Drawing;

namespace BrowserControlLib
{
    public class CGeometryControl
    {
        public static Color gmBackgroundColor() { return Color.FromArgb(140, 215, 240); }
    }
}
