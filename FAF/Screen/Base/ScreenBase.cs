using DevExpress.XtraEditors;
using FAF.Screen.Base.Interface;

namespace FAF.Screen.Base
{
    /// <summary>
    /// The base of every screen: a form that the screen manager opens by code.
    /// </summary>
    public class ScreenBase : XtraForm, IScreenBase
    {
        public string ScreenName { get; set; }
        public string ScreenCode { get; set; }
        public string ScreenCodeAlias { get; set; }
        public string TargetCallerScreenCode { get; set; }

        public virtual void CloseScreen()
        {
            Close();
        }
    }
}
