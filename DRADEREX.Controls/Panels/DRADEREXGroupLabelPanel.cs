// A borderless panel that shows its Text as a wrapped label inside its padding (the screen
// description box of AMSOScreen).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DRADEREX.Controls.Panels
{
    /// <summary>
    /// Draws its Text wrapped inside Padding from the top left, after the base panel paints.
    /// Changing Text invalidates the panel, and ResizeRedraw repaints on every resize, so the
    /// wrapping follows the new width.
    /// </summary>
    public class DRADEREXGroupLabelPanel : PanelControl
    {
        public DRADEREXGroupLabelPanel()
        {
            BorderStyle = BorderStyles.NoBorder;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public override string Text
        {
            get { return base.Text; }
            // Without Invalidate, the old text stays on screen until something else causes a
            // repaint.
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // For a 200×80 panel with Padding 6, the text box is 188×68 starting at (6, 6).
            Rectangle area = new Rectangle(Padding.Left, Padding.Top,
                ClientSize.Width - Padding.Horizontal, ClientSize.Height - Padding.Vertical);
            TextRenderer.DrawText(e.Graphics, Text, Font, area, ForeColor,
                TextFormatFlags.WordBreak | TextFormatFlags.Left | TextFormatFlags.Top);
        }
    }
}
