// A panel of pages: each child control is one page, and only the selected page is shown.
using System;
using System.Windows.Forms;

namespace DRADEREX.Controls.Panels
{
    public class DRADEREXMultiPanel : Panel
    {
        private Control selectedPage;

        /// <summary>The shown page; null when the panel has no page.</summary>
        public Control SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (value != null && !Controls.Contains(value)) throw new ArgumentException("Not a page of this panel.", "value");
                ShowPage(value);
            }
        }

        private void ShowPage(Control page)
        {
            selectedPage = page;
            foreach (Control control in Controls)
                control.Visible = control == page;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The first page added is shown; later ones stay hidden until selected.
            if (selectedPage == null) ShowPage(e.Control);
            else e.Control.Visible = false;
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (e.Control == selectedPage) ShowPage(Controls.Count > 0 ? Controls[0] : null);
        }
    }
}
