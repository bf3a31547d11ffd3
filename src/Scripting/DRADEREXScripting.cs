/*
 * Gives page script in a hosted WebBrowser a COM-visible object through which it can read a
 * version string, ask the host application for a login, or open a screen. Every call uses the
 * IApplication passed to the constructor, and methods that need it return negative codes when it
 * is missing.
 */
using System.Security.Permissions;
using System.Runtime.InteropServices;
using DRADEREX.Common.Code;
using DRADEREX.Common.Session;

using FAF.Screen.Base;
using DRADEREX.Common.Interface;

namespace DRADEREX.Common.Scripting
{
    /// <summary>
    /// The class demands full trust from its callers.
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    [ComVisible(true)]
    public class DRADEREXScripting
    {
        IApplication I_APP { get; set; }


        //////////////////////////////////////////
        // WebBrowser 에 ObjectForScripting 로 지정했을 때 Dynamic Method
        // JavaScript 에서 외부로 통신하기 위해 사용된다.
        public DRADEREXScripting(IApplication i_app)
        {
            I_APP = i_app;
        }

        //////////////////////////////////////////
        // DRADEREX App 통신 메소드
        //////////////////////////////////////////
        // DRADEREX App 의 버전을 반환한다.
        public string DRADEREXVersion()
        {
            return "DRADEREX;1.0;";
        }

        /// <summary>
        /// Returns -1 when no application is set. Returns 1 without prompting when bIfNoSession is
        /// true and a user session exists. Otherwise it sends the main screen a login request event
        /// and returns 0.
        /// </summary>
        public int DRADEREXLogin(bool bIfNoSession)
        {
            if (I_APP == null) return -1;
            SessionUser u = SessionHelper.ActiveUserSession(I_APP.I_BLS.I_SSM);
            if (bIfNoSession && u != null) return 1;

            ScreenEventArgs e = new ScreenEventArgs();
            e.TargetScreenCode = DRADEREXCode.화면.코드.메인;
            e.Data[DRADEREXCode.화면.이벤트.업무구분] = DRADEREXCode.화면.이벤트.로그인요청;
            I_APP.I_BLS.I_SCM.OnSendScreen(e);

            return 0;
        }

        /// <summary>
        /// Returns -9 without an application and -1 for the main screen code, which is refused. Any
        /// other code returns the MenuManager result cast to int.
        /// </summary>
        public int DRADEREXRunScreen(string szCode)
        {
            if (I_APP == null) return -9;
            if (szCode == DRADEREXCode.화면.코드.메인) return -1;
            return (int)I_APP.MenuManager.RunScreen(szCode);
        }
    }
}
