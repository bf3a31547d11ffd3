// Arguments of the top panel's bookmark click.
using System;

namespace DRADEREX.Controls.Panels
{
    public class DRADEREXScreenTopPanelEventArgs : EventArgs
    {
        public DRADEREXScreenTopPanelEventArgs(bool isBookMark)
        {
            DRADEREXIsBookMark = isBookMark;
        }

        /// <summary>The bookmark state the click asks for (the opposite of the shown state).</summary>
        public bool DRADEREXIsBookMark { get; private set; }
    }
}
