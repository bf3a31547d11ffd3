using System.Drawing;
using System.Windows.Forms;

namespace FAF.Common.Utility
{
    public static class ImageUtility
    {
        /// <summary>
        /// The control as it is drawn now, at its full size (e.g. to print a screen).
        /// </summary>
        public static Bitmap DrawToBitmap(Control control)
        {
            Bitmap bitmap = new Bitmap(System.Math.Max(1, control.Width), System.Math.Max(1, control.Height));
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            return bitmap;
        }
    }
}
