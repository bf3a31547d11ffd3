using System.Windows.Forms;

namespace FAF.Controls.Panels
{
    /// <summary>One page of a MultiPanel, named by its Text.</summary>
    public class MultiPanelPage : Panel
    {
    }
}
