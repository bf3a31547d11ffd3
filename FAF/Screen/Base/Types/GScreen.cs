namespace FAF.Screen.Base.Types
{
    /// <summary>
    /// A screen placed inside another screen: the screen manager creates it as a child control
    /// (TopLevel false) without showing it; the caller sets its Parent.
    /// </summary>
    public class GScreen : ScreenBase
    {
    }
}
