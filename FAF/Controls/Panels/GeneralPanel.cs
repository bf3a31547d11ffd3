using System.Windows.Forms;

namespace FAF.Controls.Panels
{
    /// <summary>The plain panel the screens lay out their areas on.</summary>
    public class GeneralPanel : Panel
    {
    }
}
