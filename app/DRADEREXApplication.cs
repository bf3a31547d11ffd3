using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using FAF.BLService.Base;
using FAF.BLService.Interface;
using FAF.Common.Localization;
using FAF.Screen.Base;
using FAF.Service.DBService;
using DRADEREX.Common.Application;
using DRADEREX.Common.Crypto;
using DRADEREX.Common.Database;
using DRADEREX.Common.Log;
using DRADEREX.Common.Login;
using DRADEREX.Common.Menu;
using DRADEREX.Common.MultiResources;
using DRADEREX.Common.Screen;
using DRADEREX.Common.ServicePool;
using DRADEREX.Common.Session;

namespace DRADEREX.App
{
    /// <summary>
    /// The client's life cycle: the BL service with its parts, login, menu and main window.
    /// </summary>
    public class DRADEREXApplication : ApplicationProvider
    {
        /// <summary>
        /// Gives the login to try instead of the login dialog when set: called once per attempt,
        /// null ends the program like the dialog's cancel.
        /// </summary>
        public Func<LoginInfo> LoginSource { get; set; }

        /// <summary>Milliseconds between the keep-alives sent for the logged-in users (SessionHelper.세션유지).</summary>
        public static int 세션유지주기 = 5 * 60 * 1000;

        /// <summary>
        /// The program runs in the profile's culture (AppCultureCode, Korean by default) and mode
        /// (test mode: a login keeps the certificate it is given).
        /// </summary>
        public override void Initialize()
        {
            Configuration.APP_MODE_TEST = Configuration.IsAppModeTest;
            Localizer.ActiveCultureInfo = new CultureInfo(Configuration.AppCultureCode);
            base.Initialize();
        }

        protected override void InitializeBLService()
        {
            BLService bls = new BLService();
            bls.I_DBCP = new CommonCryptoProvider();
            bls.I_DBS = new DBService(new DRADEREXDatabaseManager(), Path.Combine(Configuration.AppDirectory, "Queries"), bls.I_DBCP);
            bls.I_SSM = new DRADEREXSessionManager(bls);
            bls.I_SCM = new DRADEREXScreenManager(bls);
            bls.I_SVM = new DRADEREXServicePool
            {
                ServerIp = Configuration.SvcCmsServerIp,
                ServerPort = Configuration.SvcCmsServerPort,
                ResponseTimeout = Configuration.SvcCmsResponseTimeout,
                I_BLS = bls
            };
            bls.I_SVPRP = new DRADEREXServiceProcessorProvider(bls);
            DRADEREXBLServices.Register(bls);

            I_BLS = bls;
            RALDATECLog.I_BLS = bls;
            ScreenBase.ReportDirectory = Configuration.AppReportDirectory;
            MenuManager = new DRADEREXMenuManager(this, I_BLS);

            LocalizerHelper.Register();
            LocalizerHelper.InitializeDictionary();
        }

        /// <summary>
        /// Asks for the login until it succeeds (each failure shows the server's message), builds
        /// the menu with the user's rights and runs the main window.
        /// </summary>
        protected override void ExecuteBLService()
        {
            while (true)
            {
                LoginInfo login = LoginSource != null ? LoginSource() : DRADEREXLoginForm.Ask(AppName);
                if (login == null) return;
                if (Login(login) == 0) break;

                if (AppSlientMode) Trace.WriteLine(LastErrorMessage);
                else MessageBoxStop(LastErrorMessage);
            }

            if (!MenuManager.BuildMenu())
                throw new ExecuteApplicationException("메뉴를 읽을 수 없습니다.\n" + I_BLS.LastErrorMessage);
            MenuManager.권한구성();

            DRADEREXMainForm main = new DRADEREXMainForm(this);
            AppMain = main;
            I_BLS.I_SCM.ApplicationMainForm = main;
            IBLService bls = I_BLS;
            using (new System.Threading.Timer(delegate { SessionHelper.세션유지(bls); }, null, 세션유지주기, 세션유지주기))
                System.Windows.Forms.Application.Run(main);
        }

        /// <summary>
        /// Drops the sessions and the parts that InitializeBLService set up.
        /// </summary>
        protected override void CloseBLService()
        {
            if (I_BLS != null) SessionHelper.RemoveAllUserSession(I_BLS.I_SSM, true);
            RALDATECLog.I_BLS = null;
            MenuManager = null;
            AppMain = null;
            I_BLS = null;
        }
    }
}
