// The toolbar of a screen: a bar whose links take their icons from the bar's own ImageList
// (empty until a screen fills it; a link whose ImageIndex has no image shows its caption only).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DRADEREX.Controls.Bars
{
    public class DRADEREXToolBar : Bar
    {
        public DRADEREXToolBar()
        {
            ImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ImageList != null) ImageList.Dispose();
            base.Dispose(disposing);
        }
    }
}
