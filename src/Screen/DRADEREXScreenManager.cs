/*
 * Loads screens for the DRADEREX application under the "AMSSHB.Screen" namespace and reports load
 * failures. The constructor sets the manager from Configuration: debug mode turns code-signature
 * checks off, and scheduler mode changes the assembly folder. A private helper screen holds the
 * failure label and shows the stop message box. Failures are always sent to the server log, and a
 * message box appears only outside scheduler and web-server modes.
 */
using FAF.Screen.Base;
using FAF.Screen.Management;
using FAF.BLService.Interface;

using DRADEREX.Common.MultiResources;
using DRADEREX.Common.Application;
using DRADEREX.Common.Code;
using DRADEREX.Common.Log;

using 화면 = DRADEREX.Common.Code.DRADEREXCode.화면;

namespace DRADEREX.Common.Screen
{
    public class DRADEREXScreenManager : ScreenManager
    {
        private readonly ScreenBase Message;

        public DRADEREXScreenManager(IBLService bls)
        {
            // This screen is never shown itself; it only holds ScreenName and shows message boxes.
            Message = new ScreenBase();
            I_BLS = bls;
            ApplicationName = Configuration.AppName;
            Namespace = "AMSSHB.Screen";
            IsDebug = Configuration.IsAppModeDebug;
            // Code signatures are checked only outside debug mode.
            VerifyCodeSign = !Configuration.IsAppModeDebug;
            ShowErrorMessage = false;
            Message.ApplicationName = ApplicationName;

            // In scheduler mode screens load from the inside-bank folder.
            if (Configuration.APP_MODE_SCHEDULER) AssemblyDirectory = Configuration.AppDirectoryByInsideBank;
        }

        protected override ScreenBase CreateWaitScreen()
        {
            var screenOption = new ScreenOption();
            ScreenResult result;
            
            // Returns null when the wait screen cannot be loaded.
            if (Load(화면.코드.화면관리자대기화면, screenOption, out result) == ScreenLoadInfo.Success) return result.ScreenBase;
            return null;
        }

        protected override void OnLoadError(ScreenLoadInfo info)
        {
            switch (info)
            {
                // Picks a localized label for each failure kind; this label starts the logged
                // text.
                case ScreenLoadInfo.LoadInfoEmpty: Message.ScreenName = ResLib.DRADEREXScreenManager_0001; break;
                case ScreenLoadInfo.CodeEmpty: Message.ScreenName = ResLib.DRADEREXScreenManager_0002; break;
                case ScreenLoadInfo.ScreenCreateError: Message.ScreenName = ResLib.DRADEREXScreenManager_0003; break;
                case ScreenLoadInfo.CodeSignVerifyError: Message.ScreenName = ResLib.DRADEREXScreenManager_0004; break;
                case ScreenLoadInfo.NotPermittedError: Message.ScreenName = ResLib.DRADEREXScreenManager_0005; break;
            }

            switch (info)
            {
                case ScreenLoadInfo.LoadInfoEmpty:
                case ScreenLoadInfo.CodeEmpty:
                case ScreenLoadInfo.ScreenCreateError:
                case ScreenLoadInfo.CodeSignVerifyError:
                case ScreenLoadInfo.NotPermittedError:

                    // Logged under the code IBLE03 as the label followed by LastErrorMessage.
                    RALDATECLog.SendServerLog_Error("IBLE03", string.Format("{0} {1}", Message.ScreenName, LastErrorMessage));

                    if (!Configuration.APP_MODE_SCHEDULER && !Configuration.APP_WEBSERVER_MODE)
                    {
                        Message.MessageBoxStop(LastErrorMessage);
                    }
                    else
                    {
                        // In scheduler or web-server mode no dialog is shown, so nothing waits for
                        // a user; the message goes to trace output.
                        System.Diagnostics.Trace.WriteLine(LastErrorMessage);
                    }
                    break;
            }
        }
    }
}
