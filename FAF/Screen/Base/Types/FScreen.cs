namespace FAF.Screen.Base.Types
{
    /// <summary>
    /// A frame screen: the main window, or a screen that the screen manager opens as an MDI child
    /// of the main window (a normal window when the main window is no MDI container).
    /// </summary>
    public class FScreen : ScreenBase
    {
        /// <summary>
        /// The screen the user works in: the active MDI child of an MDI container (null when it
        /// has none), else this screen.
        /// </summary>
        public ScreenBase ActiveScreen
        {
            get { return IsMdiContainer ? ActiveMdiChild as ScreenBase : this; }
        }

        /// <summary>
        /// Asked on the main window before the screen manager opens a screen; false cancels the
        /// call. Every call goes through by default.
        /// </summary>
        public virtual bool OnBeforeCallScreen(ScreenOption option)
        {
            return true;
        }

        /// <summary>
        /// Asked by the screen manager once the screen is set up; false means the user may not
        /// use it, and it is not shown. Allowed by default.
        /// </summary>
        public virtual bool GetScreenAuthority_F()
        {
            return true;
        }
    }
}
