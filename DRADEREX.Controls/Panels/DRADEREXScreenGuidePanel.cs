// The guide (mini help) panel of a screen: a bordered box that shows the screen's usage text.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DRADEREX.Controls.Panels
{
    public class DRADEREXScreenGuidePanel : PanelControl
    {
        private readonly Label lblGuide;

        public DRADEREXScreenGuidePanel()
        {
            Padding = new Padding(6, 4, 6, 4);
            BackColor = Color.FromArgb(247, 247, 240);
            lblGuide = new Label { Dock = DockStyle.Fill, AutoSize = false, BackColor = Color.Transparent };
            Controls.Add(lblGuide);
        }

        /// <summary>The guide text shown in the panel.</summary>
        public override string Text
        {
            get { return lblGuide.Text; }
            set { lblGuide.Text = value; }
        }
    }
}
