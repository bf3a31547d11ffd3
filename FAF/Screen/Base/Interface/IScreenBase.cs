/*
 * The view of a screen that the screen manager reads from callers and open screens.
 */
namespace FAF.Screen.Base.Interface
{
    public interface IScreenBase
    {
        string ScreenName { get; set; }
        string ScreenCode { get; }
        string ScreenCodeAlias { get; }
        string TargetCallerScreenCode { get; }
        void CloseScreen();
    }
}
