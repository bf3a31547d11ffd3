namespace FAF.Screen.Base.Types
{
    /// <summary>
    /// A screen placed inside another screen: the screen manager creates it as a child control
    /// (TopLevel false), visible, and it shows once the caller sets its Parent.
    /// </summary>
    public class GScreen : ScreenBase
    {
    }
}
