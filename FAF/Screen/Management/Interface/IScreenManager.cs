using System.Windows.Forms;
using FAF.Screen.Base;
using FAF.Screen.Base.Interface;

namespace FAF.Screen.Management.Interface
{
    public interface IScreenManager
    {
        /// <summary>The main window, owner of the screens.</summary>
        Form ApplicationMainForm { get; set; }

        /// <summary>The level of the logged-in user, checked against a screen alias's levels.</summary>
        ScreenLevelInfo ScreenLevel { get; set; }

        string LastErrorMessage { get; }

        ScreenLoadInfo Load(string code, ScreenOption option, out ScreenResult result);
        ScreenLoadInfo Load(IScreenBase caller, string code, ScreenOption option, ref ScreenResult result);

        bool IsOpened(string code, out IScreenBase screen);

        void RegisterScreenAliasInfo(string alias, ScreenAliasInfo info);
        void RemoveScreenAliasInfo(string alias);

        /// <summary>Hands the event to every open screen's OnSystemRecvScreen.</summary>
        void OnSendScreen(ScreenEventArgs e);
    }
}
