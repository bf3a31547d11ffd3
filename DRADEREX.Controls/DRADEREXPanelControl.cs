// A plain borderless panel that screens use as their main content area (AMSFScreenN.MainArea).
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DRADEREX.Controls
{
    public class DRADEREXPanelControl : PanelControl
    {
        public DRADEREXPanelControl()
        {
            BorderStyle = BorderStyles.NoBorder;
        }
    }
}
