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
            // Mono's DrawToBitmap paints the control alone: its shown children go over it, back to front.
            if (System.Type.GetType("Mono.Runtime") != null)
                using (Graphics g = Graphics.FromImage(bitmap))
                    for (int i = control.Controls.Count - 1; i >= 0; i--)
                        if (control.Controls[i].Visible)
                            using (Bitmap child = DrawToBitmap(control.Controls[i])) g.DrawImage(child, control.Controls[i].Location);
            return bitmap;
        }
    }
}
