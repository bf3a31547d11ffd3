using System.Windows.Forms;

namespace FAF.Controls.Panels
{
    /// <summary>
    /// Holds MultiPanelPage children and shows only SelectedPage (the first page added, until
    /// another is selected).
    /// </summary>
    public class MultiPanel : Panel
    {
        private MultiPanelPage _selectedPage;

        public MultiPanelPage SelectedPage
        {
            get { return _selectedPage; }
            set
            {
                if (value != null && !Controls.Contains(value)) return;
                _selectedPage = value;
                foreach (Control control in Controls)
                {
                    if (control is MultiPanelPage) control.Visible = control == value;
                }
                if (value != null) value.BringToFront();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!(e.Control is MultiPanelPage)) return;

            if (_selectedPage == null) SelectedPage = (MultiPanelPage)e.Control;
            else e.Control.Visible = false;
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (e.Control != _selectedPage) return;

            _selectedPage = null;
            foreach (Control control in Controls)
            {
                if (control is MultiPanelPage)
                {
                    SelectedPage = (MultiPanelPage)control;
                    break;
                }
            }
        }
    }
}
