namespace FAF.Screen.Base.Types
{
    /// <summary>
    /// A dialog screen: the screen manager shows it modal, and its DialogResult goes to the
    /// caller's ScreenResult.
    /// </summary>
    public class DScreen : ScreenBase
    {
    }
}
