using DRADEREX.Common.Application;
using FAF.Common.Profile;

namespace DRADEREX.Common.Session.Config
{
    /// <summary>
    /// 컨트롤 환경설정: the settings the screens' controls keep per user, in
    /// {AppUserDirectory}\{uid}_ControlConfig.xml, section = uid. Set up at login.
    /// </summary>
    public static class ControlConfig
    {
        /// <summary>설정 섹션 (이용자아이디)</summary>
        public static string Section { get; private set; }

        /// <summary>설정 파일</summary>
        public static Profile Profile { get; private set; }

        public static void Initialize(string uid)
        {
            Section = uid;
            Profile = new Xml(string.Format(@"{0}\{1}_ControlConfig.xml", Configuration.AppUserDirectory, uid));
        }
    }
}
