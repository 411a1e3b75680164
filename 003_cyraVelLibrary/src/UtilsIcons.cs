using System;
using System.Drawing;

namespace cyraVel.Library
{
    /// <summary>
    /// The program's icons and pictures by name. The first commit holds none of the images, so
    /// each name gives a blank placeholder.
    /// </summary>
    public static class UtilsIcons
    {
        public static Bitmap GetBitmap(string pName)
        {
            return new Bitmap(16, 16);
        }

        public static Image GetIconAsImage(string pName)
        {
            return new Bitmap(16, 16);
        }
    }
}
