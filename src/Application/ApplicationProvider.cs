/*
 * Drives the client's start-up and lifetime around a restartable service loop. Execute runs
 * Initialize once, then repeats InitializeBLService, ExecuteBLService and CloseBLService while
 * AppRestart is set, and finally calls Close. Initialize copies settings from Configuration,
 * allows only one instance through a named mutex, checks file signatures outside debug mode,
 * adjusts culture formats, sets up DevExpress, and may start a component installer, an SDK thread
 * and a file-refresh thread. The three exception types below choose which message Execute shows,
 * and the MessageBox overloads are the dialogs it uses. Login packs user and certificate data into
 * a dictionary for the "로그인" call on I_BLS.
 */
using System;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Globalization;
using System.Diagnostics;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid.Localization;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars.Docking2010;
using FAF.Common.Localization;
using FAF.BLService.Interface;
using FAF.Database;
using FAF.Crypto.Cert;
using FAF.Common.Data;
using FAF.Common.Systems;
using FAF.Screen.Base;
using DRADEREX.Common.Menu;
using DRADEREX.Common.Localization;
using DRADEREX.Common.Login;
using DRADEREX.Common.Code;
using DRADEREX.Common.Interface;
using DRADEREX.Common.MultiResources;
using DRADEREX.Common.Components;

namespace DRADEREX.Common.Application
{
	/// <summary>
	/// 프로그램 시작 관련된 기능을 제공해준다.<para />
	/// Initialize() 에서는 DevExpress 의 초기화나 데이터베이스 연결 초기화 등을 진행한다.<para />
	/// 루프로 프로그램을 총괄하고 InitializeBLService(),ExecuteBLService(), CloseBLService()를 실행한다.<para />
	/// </summary>
	public class ApplicationProvider : IApplication
	{
		/// <summary>
		/// When true, Execute writes each error text to Trace instead of opening a stop dialog.
		/// </summary>
		public bool  AppSlientMode         { get; set; } = false;
		public string LastErrorMessage     { get; set; }
		public    Form     AppMain         { get; set; }
		public    string   AppName         { get; set; }
		public    string   AppVersion      { get; set; }
		public    string   AppDirectory    { get; set; }
		public    string   AppSkinName     { get; set; }
		public    string   AppFontName     { get; set; }
		public    int      AppFontSize     { get; set; }
        /// <summary>
        /// Initialize reads this flag to skip the single-instance check. Execute clears it before
        /// every ExecuteBLService call and runs the loop again only if it was set during that call.
        /// </summary>
        public    bool     AppRestart      { get; set; }
		public    bool     AppRestartAndUpdate { get; set; }

		/// <summary>
		/// Name of the system-wide mutex that IsAlreadyRunning creates. A derived class can
		/// override it to get a separate single-instance scope.
		/// </summary>
		public virtual string   AppMutexName    { get; protected set; } = "InsideBankC.App.SingleInstance";
		
		/// <summary>
		/// Service layer used by Login. Login returns -1 without calling anything when this is
		/// null.
		/// </summary>
		public  IBLService         I_BLS        { get; set; }
		public  DRADEREXMenuManager     MenuManager  { get; set; }
		/// <summary>
		/// Does nothing. All state is filled by Initialize from Configuration, or by the caller.
		/// </summary>
		public  ApplicationProvider()
		{

		}
		///
		/// 신규디자인 skin 
		///
		public static void NewSkin()
		{
			// Looks for the skin assembly first under the startup path's Lib folder, then under a
			// relative Lib path that resolves against the current working directory. When neither
			// file exists it returns and the current skin is kept.
			Assembly SkinAssembly = null;

			string skinFile = String.Format("{0}\\\\Lib\\DRADEREXNew.dll", System.Windows.Forms.Application.StartupPath);

			if (!File.Exists(skinFile)) 
			{
				if (!File.Exists("Lib\\DRADEREXNew.dll"))
					return;
				else
					SkinAssembly = Assembly.LoadFrom("Lib\\DRADEREXNew.dll");
			}
			else 
			{
				SkinAssembly = Assembly.LoadFrom(skinFile);
			}

			// The assembly is registered before the skin name is applied, so the name refers to a
			// skin the skin manager already knows.
			SkinManager.Default.RegisterAssembly(SkinAssembly);

			UserLookAndFeel.Default.SkinName = "DRADEREXNew";
			UserLookAndFeel.Default.SetSkinStyle("DRADEREXNew");
			LookAndFeelHelper.ForceDefaultLookAndFeelChanged();

			UserLookAndFeel.Default.UseDefaultLookAndFeel = true;
		}

		/// <summary>
		/// Sets process-wide DevExpress defaults: the appearance font from the configured name and
		/// size, the configured skin (or DRADEREXNew when NewSkin finds its DLL), form skinning
		/// and, optionally, custom localizers.
		/// </summary>
		public static void InitializeDevExpress(bool UseLocalizer)
		{
			// Component initialize.
			AppearanceObject.DefaultFont = new Font(Configuration.AppFontName, (float)Configuration.AppFontSize);

			UserLookAndFeel defaultLookAndFeel = UserLookAndFeel.Default;
			defaultLookAndFeel.UseWindowsXPTheme = false;
			defaultLookAndFeel.SkinName          = Configuration.AppSkinName;

			// The skin DLL is registered after the configured skin name is set. When the DLL is
			// found it replaces that name with DRADEREXNew, and when absent the configured skin
			// stays.
			NewSkin();

			SkinManager.EnableFormSkins();

			LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
			
			// With UseLocalizer true, the built-in DevExpress strings for grid, pivot grid,
			// editors, nav bar and document manager are replaced by the project's localizer
			// classes.
			if (UseLocalizer)
			{
				DevExpress.XtraGrid.Localization.GridLocalizer.Active           = new DRADEREX.Common.Localization.GridLocalizer();
				DevExpress.XtraPivotGrid.Localization.PivotGridLocalizer.Active = new DRADEREX.Common.Localization.PivotGridLocalizer();
				DevExpress.XtraEditors.Controls.Localizer.Active                = new DRADEREX.Common.Localization.EditorsLocalizer();
				DevExpress.XtraNavBar.NavBarLocalizer.Active                    = new DRADEREX.Common.Localization.NavBarLocalizer();
				DevExpress.Utils.Localization.XtraLocalizer<DocumentManagerStringId>.Active = new DRADEREX.Common.Localization.Docking2010Localizer();
			}
			// These static switches apply to every DevExpress control in the process, so they must
			// be set before forms are created.
			SimplePopupBaseForm.ForceRemotingCompatibilityMode = true;
			MouseWheelHelper.SmartMouseWheelProcessing = false;

			DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
		}

		/// <summary>
		/// Runs once per Execute, before the service loop. Any InitializeApplicationException
		/// thrown here makes Execute show the message and return without running the loop or Close.
		/// </summary>
		public virtual void Initialize()
		{
			AppName          = Configuration.AppName;
			AppVersion       = Configuration.AppVersion;
			AppDirectory     = Configuration.AppDirectory;
			AppSkinName      = Configuration.AppSkinName;
			AppFontName      = Configuration.AppFontName;
			AppFontSize      = Configuration.AppFontSize;

			// OBS 정책으로 인하여 무조건 한번만 실행이 가능하도록 한다.
			if (!AppRestart && IsAlreadyRunning(AppMutexName))
			{
				// 메세지 표시 다국어화
				throw new InitializeApplicationException(ResLib.ApplicationProvider_0001);
			}

			// Outside debug mode, each listed file under AppDirectory goes through
			// CodeSign.IsTrusted in list order. The first one that fails stops start-up, with its
			// file name placed in the message.
			if (!Configuration.IsAppModeDebug)
			{
				List<string> appilst = new List<string>
					{
						"FAF.Common.dll", "FAF.Controls.dll", "FAF.Crypto.dll", "FAF.Database.dll", "FAF.Net.dll", "FAF.Service.dll", "DRADEREX.BLService.dll", "DRADEREX.DbService.dll", "DRADEREX.Common.dll", "DRADEREX.Common.TrxMap.dll", "DRADEREX.Controls.dll",
					};
				// Scheduler mode checks the scheduler library and executable; every other mode
				// checks the main executable instead.
				if (Configuration.APP_MODE_SCHEDULER) {
					appilst.Add("InsideBankS.Scheduler.dll");
					appilst.Add("InsideBankS.SchedulerApp.exe");
				}
				else {
					appilst.Add("InsideBank.exe");
				}
				if (appilst.Any()) {
					foreach (string appname in appilst) {
						if (!CodeSign.IsTrusted(AppDirectory + "\\" + appname)) {
							throw new InitializeApplicationException(string.Format(ResLib.ApplicationProvider_0002, appname));
						}
					}
				}
			}

			/// UI Setting ...
			/// Language Setting ...
			System.Windows.Forms.Application.EnableVisualStyles();
			System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

			// A new CultureInfo is built from the current culture's name so that its
			// DateTimeFormat can be changed before it is assigned back to the thread.
			string              name     = Thread.CurrentThread.CurrentCulture.Name;
			CultureInfo         cultInfo = new CultureInfo(name);

			DateTimeFormatInfo datetimeformatinfo = cultInfo.DateTimeFormat;
			// With these settings, short dates format as four-digit year, month and day joined by
			// '-', and times use ':'.
			datetimeformatinfo.ShortDatePattern   = "yyyy-MM-dd";
			// The year-month pattern depends on Localizer.ActiveCultureInfo, not on the thread
			// culture. Korean gets the 년/월 suffixes; any other culture gets yyyy-MM.
			if(FAF.Common.Localization.Localizer.ActiveCultureInfo.Name == FAF.Common.Localization.Localizer.CultureCode.Korean)
				datetimeformatinfo.YearMonthPattern       = "yyyy'년' MM'월'";
			else
				datetimeformatinfo.YearMonthPattern       = "yyyy-MM";
			datetimeformatinfo.DateSeparator      = "-";
			datetimeformatinfo.TimeSeparator      = ":";

			// Both the formatting culture and the UI culture are set to the same changed instance.
			Thread.CurrentThread.CurrentCulture   = cultInfo;
			Thread.CurrentThread.CurrentUICulture = cultInfo;

			/// DevExpress Component 초기화 (Skin)
			InitializeDevExpress(true);

			// The keyboard component check and the SDK start happen only in normal client mode,
			// that is, neither scheduler nor web-server mode.
			if (Configuration.APP_MODE_SCHEDULER != true && Configuration.APP_WEBSERVER_MODE != true) {
				// Set only when the COM class was missing at the start, so the finally block
				// re-checks only in that case. If the class is still missing after the installer,
				// or the installer file was absent, or an exception occurred, start-up stops with
				// InitializeApplicationException.
				bool exec_crosscert = false;
				try {
					var saveUpdaterDir = Configuration.AppDirectory + "\\Download";

					// 키보드보안 설치
					if (!IsActiveXRegistered(@"6CE20149-ABE3-462E-A1B4-5B549971AA38")) {
						exec_crosscert = true;

						// The installer runs from the Download folder under AppDirectory, and
						// WaitForExit blocks start-up until it ends.
						if (File.Exists(saveUpdaterDir + "\\TouchEnKey_Installer_32bit_3.1.0.31.exe")) {
							ProcessStartInfo CrossCertSetup = new ProcessStartInfo();
							CrossCertSetup.CreateNoWindow = false;
							CrossCertSetup.UseShellExecute = false;
							CrossCertSetup.FileName = saveUpdaterDir + "\\TouchEnKey_Installer_32bit_3.1.0.31.exe";
							CrossCertSetup.WindowStyle = ProcessWindowStyle.Normal;
							CrossCertSetup.Arguments = string.Empty;
							Process proc = Process.Start(CrossCertSetup);
							proc.WaitForExit();
						}
					}
				}
				catch (Exception e) {
					// The failure is only traced here; the finally block decides whether start-up
					// continues.
					Trace.WriteLine("TouchEnKey 설치 실패 : " + e.ToString());
				}
				finally {
					if (exec_crosscert && !IsActiveXRegistered(@"6CE20149-ABE3-462E-A1B4-5B549971AA38")) {
						throw new InitializeApplicationException("키보드보안 프로그램이 정상적으로 설치되지 않았습니다.\n설치 후 다시 시도해주세요.");
					}
				}


				if (!Configuration.IsAppModeTest)
				{
					if (Configuration.AosUse)
					{
						// The AOS calls run on a separate thread so Initialize does not wait for
						// them. Threads default to foreground, so this one keeps the process alive
						// until it finishes.
						Thread b = new Thread(new ThreadStart(delegate
						{
							int errorCode = 0x00;
							AOS.Aossdk_SetModeUI(1);

							AOS.Aossdk_SetModeAsync(Configuration.AosAsyncMode);

							// errorCode is passed by ref and is written to Trace only when the
							// call returns false.
							bool result = AOS.Aossdk_StartAosSDKA("e5", "<AOS_LICENSE_KEY>", 0x00, ref errorCode);
							if(result != true)
								Trace.WriteLine("AOS 실행실패 ErrorCode = " + errorCode);
						}));
						b.Start();
					}
				}
			}

			// Starter, Updater 를 최신 파일로 교체
			if (Configuration.APP_MODE_SCHEDULER == false && Configuration.APP_WEBSERVER_MODE == false) {
				// After a 3-second wait, each current starter and updater file is compared with
				// its new copy. The copy overwrites the current file when the current one is older
				// or the sizes differ; for example, equal times with lengths 100 and 120 still
				// trigger a copy.
				Thread a = new Thread(new ThreadStart(() => {
					try {
						Thread.Sleep(3000);
						// Both files share one try block. If a file is missing, FileInfo.Length
						// throws, the exception is traced, and any step after it in the block is
						// skipped.
						var fileInfoStarter    = new FileInfo(Configuration.AppStarterFileName);
						var fileInfoStarterNew = new FileInfo(Configuration.AppStarterNewFileName);
						if (fileInfoStarter.LastWriteTime < fileInfoStarterNew.LastWriteTime || !(fileInfoStarter.Length == fileInfoStarterNew.Length)) {
							System.IO.File.Copy(Configuration.AppStarterNewFileName, Configuration.AppStarterFileName, true);
						}

						var fileInfoUpdater    = new FileInfo(Configuration.AppUpdaterFileName);
						var fileInfoUpdaterNew = new FileInfo(Configuration.AppUpdaterNewFileName);
						if (fileInfoUpdater.LastWriteTime < fileInfoUpdaterNew.LastWriteTime || !(fileInfoUpdater.Length == fileInfoUpdaterNew.Length)) {
							System.IO.File.Copy(Configuration.AppUpdaterNewFileName, Configuration.AppUpdaterFileName, true);
						}
					}
					catch (Exception e) {
						Trace.WriteLine(e.ToString());
					}
				}));
				a.Start();
			}

			// In test mode without network division, the scheduler server is started only when no
			// process with that name is running.
			if (Configuration.IsAppModeTest && !Configuration.NetDivisionYn)
			{
				//SchedulerServer 실행
				Process[] noticonProc = Process.GetProcessesByName("InsideBankS.Server");
				if (noticonProc.Length == 0)
				{
					ProcessStartInfo info = new ProcessStartInfo();
					info.FileName         = string.Format("{0}\\{1}", Configuration.AppDirectoryByScheduler, @"/InsideBankS.Server.exe");
					info.CreateNoWindow   = true;
					info.UseShellExecute  = true;
					Process.Start(info);
				}
			}
		}

		/// <summary>
		/// 액티브엑스 등록여부 확인
		/// </summary>
		private static bool IsActiveXRegistered(string clsid) {
			// Reports the class as registered only if an instance can actually be created. Any
			// failure, whether an unknown CLSID or a creation error, returns false. The created
			// instance is discarded.
			try {
				_ = Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid(clsid)));
			}
			catch {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Always returns true. Overrides can return false to refuse closing.
		/// </summary>
		public virtual bool Closing()
		{
			return true;
		}

		/// <summary>
		/// Outside test mode, and only when AosUse is set, the SDK is terminated. Execute calls
		/// this once after the loop and only traces what it throws.
		/// </summary>
		public virtual void Close()
		{
			if (!Configuration.IsAppModeTest) {
				if (Configuration.AosUse) {
					AOS.Aossdk_TerminatePdA(128, "id:AOS_APP_ID_PLACEHOLDER");
				}
			}
		}
		
		/// <summary>
		/// 통신 계층과의 연결을 시작한다.
		/// </summary>
		protected virtual void InitializeBLService()
		{
			// Nothing..
		}
		
		/// <summary>
		/// 통신 계층과의 연결을 닫는다.
		/// </summary>
		protected virtual void CloseBLService()
		{
			// Nothing...
		}
		
		/// <summary>
		/// 통신 계층을 호출하여, 유저 정보 또는 기타 다른 서버로 부터 정보 요청을 통하여
		/// 프로그램 수행준비를 하기 위한 일련의 자료를 가져온다.
		/// </summary>
		protected virtual void ExecuteBLService()
		{
			// Nothing...
		}

		/// <summary>
		/// Application Life Cycle
		/// <para />Initialize(), ExecuteBLService(), CloseBLService()
		/// </summary>
		public virtual void Execute()
		{
			// Only InitializeApplicationException is caught around Initialize; other exception
			// types propagate out of Execute.
			try
			{
				InitializeExceptionHandler();

				Initialize();
			}
			catch (InitializeApplicationException ex)
			{
				LastErrorMessage = String.Format(ResLib.ApplicationProvider_0007, ex.Message);
				if (!AppSlientMode)
					MessageBoxStop(LastErrorMessage);
				else
					Trace.WriteLine(LastErrorMessage);
				return;
			}
			
			// Each pass runs the service hooks in a fixed order. A failure in one hook is reported
			// and the next hook still runs.
			while(true)
			{
				try
				{
					SetExceptionHandler();

					// If this fails with InitializeApplicationException, ExecuteBLService and
					// CloseBLService are still called on the same pass.
					InitializeBLService();
				}
				catch (InitializeApplicationException ex)
				{
					LastErrorMessage = String.Format(ResLib.ApplicationProvider_0008, ex.Message);
					if (!AppSlientMode)
						MessageBoxStop(LastErrorMessage);
					else
						Trace.WriteLine(LastErrorMessage);
				}

				try
				{
					// Both flags are cleared first, so the loop repeats only when
					// ExecuteBLService, or code it calls, sets AppRestart again.
					AppRestart = false;
					AppRestartAndUpdate = false;

					ExecuteBLService();
				}
				catch (ExecuteApplicationException ex)
				{
					LastErrorMessage = String.Format(ResLib.ApplicationProvider_0009, ex.Message);
					if (!AppSlientMode)
						MessageBoxStop(LastErrorMessage);
					else
						Trace.WriteLine(LastErrorMessage);
				}
				catch (AbortApplicationException ex)
				{
					////////////////////////////////////////////////////////////
					// 서버로 부터 로그인 제한 정책을 설정해 놓을 경우 이쪽으로 넘어온다.
					////////////////////////////////////////////////////////////
					LastErrorMessage = ex.Message;
					// An AbortApplicationException with an empty or null message ends the pass
					// without any dialog or trace.
					if (!string.IsNullOrEmpty(LastErrorMessage))
					{
						if (!AppSlientMode)
							MessageBoxStop(LastErrorMessage);
						else
							Trace.WriteLine(LastErrorMessage);
					}
				}
				catch (Exception ex)
				{
					// Any other exception is reported with a general format, so an unexpected
					// error from the service layer does not escape the loop.
					LastErrorMessage = String.Format(ResLib.ApplicationProvider_0010, ex.Message);
					if (!AppSlientMode)
						MessageBoxStop(LastErrorMessage);
					else
						Trace.WriteLine(LastErrorMessage);
				}
				
				try
				{
					CloseBLService();
				}
				catch (Exception ex)
				{
					LastErrorMessage = String.Format(ResLib.ApplicationProvider_0011, ex.Message);
					if (!AppSlientMode)
						MessageBoxStop(LastErrorMessage);
					else
						Trace.WriteLine(LastErrorMessage);
				}
				
				// A restart repeats only the service hooks. Initialize is not run again.
				if (AppRestart)
					continue;

                break;
            }
            
			try
			{
				Close();
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
		}

		public virtual void InitializeExceptionHandler()
		{
			// Nothing..
		}

		public virtual void SetExceptionHandler()
		{
			// Nothing..
		}
		
		
		/// <summary>
		/// Static reference to the mutex from IsAlreadyRunning. Holding it keeps the handle open,
		/// so the named mutex exists for the process's lifetime.
		/// </summary>
		private static Mutex _hMutex = null;

		/// <summary>
		/// A non-empty subtitle is put above the text with a blank line between them, so ("Title",
		/// "Body") gives "Title\n\nBody". An empty or null subtitle returns the text unchanged.
		/// </summary>
		protected virtual string MessageFormatter(string SubTitle, string TextMsg)
		{
			if (!string.IsNullOrEmpty(SubTitle)) 
				TextMsg = string.Format("{0}\n\n{1}", SubTitle, TextMsg);
			return TextMsg;

		}

		/// <summary>
		/// These size-taking shortcuts pass an empty subtitle, so MessageFormatter returns the text
		/// as given.
		/// </summary>
		public DialogResult MessageBox(string szText, Size 폼사이즈)
		{
			return MessageBox("", szText, 폼사이즈);
		}

		public DialogResult MessageBoxWarning(string szText, Size 폼사이즈)
		{
			return MessageBoxWarning("", szText, 폼사이즈);
		}

		public DialogResult MessageBoxStop(string szText, Size 폼사이즈)
		{
			return MessageBoxStop("", szText, 폼사이즈);
		}

		public DialogResult MessageBoxYn(string szText, Size 폼사이즈)
		{
			return MessageBoxYn("", szText, 폼사이즈);
		}

		public DialogResult MessageBoxyN(string szText, Size 폼사이즈)
		{
			return MessageBoxyN("", szText, 폼사이즈);
		}

		public DialogResult MessageBoxYn(IWin32Window owner, string szText, Size 폼사이즈)
		{
			return MessageBoxYn(owner, "", szText, 폼사이즈);
		}

		public DialogResult MessageBoxyN(IWin32Window owner, string szText, Size 폼사이즈)
		{
			return MessageBoxyN(owner, "", szText, 폼사이즈);
		}

		/// <summary>
		/// OK-only dialogs set Button3 as the default button. Information, Warning and Hand (the
		/// stop icon) are the only differences between the three variants.
		/// </summary>
		public DialogResult MessageBox(string szSubTitle, string szText, Size 폼사이즈)
		{
			return (new DRADEREXMessageBox(MessageFormatter(szSubTitle, szText), AppName, MessageBoxButtons.OK, MessageBoxIcon.Information , 폼사이즈, MessageBoxDefaultButton.Button3)).ShowDialog();
		}

		public DialogResult MessageBoxWarning(string szSubTitle, string szText, Size 폼사이즈)
		{
			return (new DRADEREXMessageBox(MessageFormatter(szSubTitle, szText), AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, 폼사이즈, MessageBoxDefaultButton.Button3)).ShowDialog();
		}

		public DialogResult MessageBoxStop(string szSubTitle, string szText, Size 폼사이즈)
		{
			return (new DRADEREXMessageBox(MessageFormatter(szSubTitle, szText), AppName, MessageBoxButtons.OK, MessageBoxIcon.Hand, 폼사이즈, MessageBoxDefaultButton.Button3)).ShowDialog();
		}

		public DialogResult MessageBoxYn(string szSubTitle, string szText, Size 폼사이즈)
		{
			return (new DRADEREXMessageBox(szText, AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, 폼사이즈, MessageBoxDefaultButton.Button1)).ShowDialog();
		}

		public DialogResult MessageBoxyN(string szSubTitle, string szText, Size 폼사이즈)
		{
			// In the yN variants the default button is Button2, which is No; in the Yn variants it
			// is Button1, which is Yes.
			return (new DRADEREXMessageBox(MessageFormatter(szSubTitle, szText), AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, 폼사이즈, MessageBoxDefaultButton.Button2)).ShowDialog();
		}

		public DialogResult MessageBoxYn(IWin32Window owner, string szSubTitle, string szText, Size 폼사이즈)
		{
			return (new DRADEREXMessageBox(MessageFormatter(szSubTitle, szText), AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, 폼사이즈, MessageBoxDefaultButton.Button1)).ShowDialog();
		}

		public DialogResult MessageBoxyN(IWin32Window owner, string szSubTitle, string szText, Size 폼사이즈)
		{
			return (new DRADEREXMessageBox(MessageFormatter(szSubTitle, szText), AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, 폼사이즈, MessageBoxDefaultButton.Button2)).ShowDialog();
		}

		/// <summary>
		/// These overloads omit the size and use the DRADEREXMessageBox constructor that takes no
		/// size.
		/// </summary>
		public DialogResult MessageBox(string szText)
		{
			return MessageBox("", szText);
		}

		public DialogResult MessageBoxWarning(string szText)
		{
			return MessageBoxWarning("", szText);
		}

		public DialogResult MessageBoxStop(string szText)
		{
			return MessageBoxStop("", szText);
		}

		public DialogResult MessageBoxYn(string szText)
		{
			return MessageBoxYn("", szText);
		}

		public DialogResult MessageBoxyN(string szText)
		{
			return MessageBoxyN("", szText);
		}

		public DialogResult MessageBoxYn(IWin32Window owner, string szText)
		{
			return MessageBoxYn(owner, "", szText);
		}

		public DialogResult MessageBoxyN(IWin32Window owner, string szText)
		{
			return MessageBoxyN(owner, "", szText);
		}

		public DialogResult MessageBox(string szSubTitle, string szText)
		{
			return (new DRADEREXMessageBox(MessageFormatter(szSubTitle, szText), AppName, MessageBoxButtons.OK, MessageBoxIcon.Information , MessageBoxDefaultButton.Button3)).ShowDialog();
		}

		public DialogResult MessageBoxWarning(string szSubTitle, string szText)
		{
			return (new DRADEREXMessageBox(MessageFormatter(szSubTitle, szText), AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3)).ShowDialog();
		}

		public DialogResult MessageBoxStop(string szSubTitle, string szText)
		{
			return (new DRADEREXMessageBox(MessageFormatter(szSubTitle, szText), AppName, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button3)).ShowDialog();
		}

		public DialogResult MessageBoxYn(string szSubTitle, string szText)
		{
			return (new DRADEREXMessageBox(szText, AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)).ShowDialog();
		}

		public DialogResult MessageBoxyN(string szSubTitle, string szText)
		{
			return (new DRADEREXMessageBox(MessageFormatter(szSubTitle, szText), AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)).ShowDialog();
		}

		public DialogResult MessageBoxYn(IWin32Window owner, string szSubTitle, string szText)
		{
			return (new DRADEREXMessageBox(MessageFormatter(szSubTitle, szText), AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)).ShowDialog();
		}

		public DialogResult MessageBoxyN(IWin32Window owner, string szSubTitle, string szText)
		{
			return (new DRADEREXMessageBox(MessageFormatter(szSubTitle, szText), AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)).ShowDialog();
		}

		/// <summary>
		/// 도움말 화면을 보여준다. MenuCode 와 MenuName 을 기준으로 보여준다.
		/// </summary>
		protected ScreenBase sb도움말 = null;
		/// <summary>
		/// Returns at once unless in test mode. The help screen is opened through MenuManager on
		/// first use, or after it was disposed, and is cached in sb도움말. The request is forwarded
		/// only if that screen implements IApplicationHelp. MenuManager must be set before this is
		/// called.
		/// </summary>
		public virtual void ShowHelp(string szCode, string szName)
		{
			if (!Configuration.IsAppModeTest)
				return;

			ScreenOption opt = new ScreenOption();
			ScreenResult result;

			if(sb도움말 == null || sb도움말.IsDisposed) {
				MenuManager.RunScreen(DRADEREXCode.화면.코드.도움말, opt, out result);
				sb도움말 = result.ScreenBase;
			}

			IApplicationHelp ap = sb도움말 as IApplicationHelp;
			if(ap != null) ap.ShowHelp(szCode, szName);
		}

		/// <summary>
		/// Return codes: -1 when I_BLS or login is null, 0 on success, 2 when the call returned a
		/// positive code but 로그인여부 is not "Y", and -2 otherwise. For example, nRet 0 with 로그인여부 "N"
		/// gives -2. Failures copy I_BLS.LastErrorMessage.
		/// </summary>
		public virtual int Login(LoginInfo login)
		{
			if(I_BLS == null || login == null)
			{
				LastErrorMessage = "로그인 정보를 읽을 수 없습니다.";
				return -1;
			}

			// Outside test and scheduler modes, the certificate fields are cleared on the caller's
			// LoginInfo object itself, so the caller also sees them empty.
			if(!Configuration.APP_MODE_TEST && !Configuration.APP_MODE_SCHEDULER)
			{
				login.CertName    = string.Empty;
				login.CertPwd     = string.Empty;
				login.CertExpDate = string.Empty;
				login.CertDir     = string.Empty;
			}
			
			int nRet;

			CertInfo certinfo = new CertInfo();
			certinfo.CertName = login.CertName;
			certinfo.CertPwd  = login.CertPwd;
			certinfo.CertDir  = login.CertDir;
			certinfo.ExpDate  = login.CertExpDate;

			GeneralDictionary inValue = new GeneralDictionary();
			inValue["IApplication"] = this;
			inValue["관계사여부"]         = false;
			inValue["메세지표시여부"]        = true;
			inValue["사용자전환여부"] = false;
			inValue["CertInfo"]     = certinfo;
			inValue["UID"]         = login.UID;
			inValue["로그인정보"]     = login;
			

			// Scheduler mode turns off message display for the login call.
			if (Configuration.APP_MODE_SCHEDULER) {
				inValue["메세지표시여부"] = false;
			}

			GeneralDictionary outValue;
			nRet = I_BLS.Execute("로그인", inValue, out outValue);
			
			// When nRet is negative the check stops there, so outValue is read only after a
			// non-negative return.
			if(nRet < 0 || !outValue.ValueString("로그인여부").Equals("Y"))
			{
				LastErrorMessage = I_BLS.LastErrorMessage;

				if (nRet > 0) {
					return 2;
				}
				else {
					return -2;
				}
			}

			return 0;
		}


		static string[] _schedulerMainProcessName = {
		"InsideBankS.SchedulerApp"
	};
		private string _szSchedStarter = "InsideBankS.SchedulerApp.exe";
		/// <summary>
		/// If the scheduler is already running, the user is asked; No returns 0 without restarting
		/// it. A failure to kill the old process is only traced and the start continues. Returns -1
		/// only when Process.Start yields no process object.
		/// </summary>
		public int SchedulerStart()
		{
			if (FAF.Common.Utility.ProcessUtility.IsExistProcess(_schedulerMainProcessName))
			{
				if (MessageBoxyN("예시 InsideBank 스케줄러", "스케줄러가 이미 실행되고 있습니다.\n\n스케줄러를 종료하고 다시 실행하려면 \"예\" 버튼을 누르십시오.") == DialogResult.No)
				{
					return 0;
				}
				try
				{
					FAF.Common.Utility.ProcessUtility.SafeProcessKill(_schedulerMainProcessName);
				}
				catch (Exception e)
				{
					Trace.WriteLine(e.ToString());
				}
			}

			string appDirByScheduler = Configuration.AppDirectoryByScheduler;
			string szExecFileName    = appDirByScheduler + @"\" + _szSchedStarter;

			Process proc;
			// An administrator starts the executable directly. Otherwise the "runas" verb asks for
			// elevation, and a declined prompt comes back as an exception from Process.Start, not
			// as -1.
			if (FAF.Common.Utility.SystemHelper.IsAdministrator())
            {
				proc = Process.Start(szExecFileName);
            }
			else
            {
				ProcessStartInfo info = new ProcessStartInfo();
				info.Verb        = "runas";
				info.FileName    = szExecFileName;
				proc = Process.Start(info);
			}

			if (proc == null)
				return -1;

			// Only the Process handle is released; the started scheduler keeps running.
			proc.Dispose();
			return 0;
		}

		/// <summary>
		/// Creates a .lnk on the current user's desktop that targets the scheduler executable and
		/// uses icon index 0 of that file.
		/// </summary>
		public void CreateShorcutScheduler()
		{
			string shortcutDir = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\";
			IWshRuntimeLibrary.WshShellClass shell = new IWshRuntimeLibrary.WshShellClass();
			IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(shortcutDir + "예시은행 InsideBank 스케줄러.lnk");
			shortcut.TargetPath   = Configuration.AppDirectoryByScheduler + @"\" + _szSchedStarter;
			shortcut.Description  = "예시은행 InsideBank 스케줄러를 실행합니다.";
			shortcut.IconLocation = shortcut.TargetPath + @",0";
			shortcut.Save();
		}

		/// <summary>
		/// The mutex is requested with initial ownership. createNew false means another process
		/// already holds the name, so the method returns true. When the mutex is new, ownership is
		/// released at once, but the object stays in _hMutex. If creating the mutex throws, the
		/// exception is traced and the method returns false, so start-up continues.
		/// </summary>
		private static bool IsAlreadyRunning(string szMutexName)
		{
			try
			{
			    bool createNew;
			    _hMutex = new Mutex(true, szMutexName, out createNew);
				if(createNew)
					_hMutex.ReleaseMutex();
				
				return !createNew;
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
				return false;
			}
		}
	}

	/// <summary>
	/// 응용 프로그램 기동 이전에 Exception 발생시 해당 오류를 통지하고 프로그램을 수행을 중지하고자 할때 사용
	/// </summary>
	public class InitializeApplicationException : Exception
	{
		/// <summary>
		/// Execute catches this type around Initialize and around InitializeBLService and reports
		/// it with separate message formats.
		/// </summary>
		public InitializeApplicationException()
		{
		}

		public InitializeApplicationException(string message) : base(message) 
		{
		}

		public InitializeApplicationException(string message, Exception innerException) : base(message, innerException) 
		{
		}

		protected InitializeApplicationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
	/// <summary>
	/// 네트워크 수행이후 로직 실행시 Exception 발생에 대한 오류를 통지하기 위하여 사용
	/// </summary>
	public class ExecuteApplicationException : Exception
	{
		/// <summary>
		/// Caught by Execute around ExecuteBLService and reported with that call's own message
		/// format.
		/// </summary>
		public ExecuteApplicationException()
		{
		}

		public ExecuteApplicationException(string message) : base(message) 
		{
		}

		public ExecuteApplicationException(string message, Exception innerException) : base(message, innerException) 
		{
		}

		protected ExecuteApplicationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
	/// <summary>
	/// 응용 프로그램을 Abort 해야할 필요가 있을 경우 메시지 박스처럼 사용할 수 있다.
	/// </summary>
	public class AbortApplicationException : Exception
	{
		/// <summary>
		/// Execute shows this message as-is, without a format prefix; an empty message ends the
		/// pass silently.
		/// </summary>
		public AbortApplicationException()
		{
		}

		public AbortApplicationException(string message) : base(message) 
		{
		}

		public AbortApplicationException(string message, Exception innerException) : base(message, innerException) 
		{
		}

		protected AbortApplicationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}

	public static class ApplicationResources
	{
		public static string currentScreenCode = "";
		public static string currentScreenName = "";
		
		static private ResourceManager _RM;
		static ApplicationResources()
		{
			try
			{
			}
			catch(Exception e)
			{
				Trace.WriteLine(e.ToString());
				_RM = null;
			}
		}

		/// <summary>
		/// Returns null when _RM is null or the lookup throws; a missing key also gives null,
		/// because GetObject returns null and the cast keeps it.
		/// </summary>
		public static Image GetImage(string szKey)
		{
			Image image = null;
			if(_RM == null)
				return image;

			lock(_RM) {
				try {
					image = (Image)_RM.GetObject(szKey);
				} catch (Exception) {
					return image;
				}
			}
			return image;
		}

		/// <summary>
		/// For a missing key, ToString on the null result throws, and the catch returns
		/// string.Empty. The same empty value is returned when _RM is null.
		/// </summary>
		public static string GetString(string szKey)
		{
			string image = string.Empty;
			if(_RM == null)
				return image;

			lock(_RM) {
				try {
					image = _RM.GetObject(szKey).ToString();
				} catch (Exception) {
					return image;
				}
			}
			return image;
		}
	}

	/// <summary>
	/// 제품 타입
	/// </summary>
	public static class ProductType
	{
		/// <summary>
		/// Fixed identifier strings for each product type, compared as plain strings. They are
		/// static readonly, so they cannot be reassigned at run time.
		/// </summary>
		public static readonly string IBL = "DF4D4188-47BD-4fd6-849A-BAAD40BD1547";
		public static readonly string IBL_얼마에요ERP = "97606267-77D4-47ec-9A87-AC5E0C96DBAC";
		public static readonly string IBF = "CF1274E3-4968-4f0f-A03F-FD1EF3AE26E6";
	}
}
