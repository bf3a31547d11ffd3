/*
 * Keeps process-wide settings as static properties backed by two XML profiles: the current one in
 * the Config folder of the parent directory, and an older one in the executable's own Config
 * folder. The static constructor works out default folder paths from where the entry assembly
 * sits. It then calls Initialize to open both profiles and move old database settings across, sets
 * the test and debug flags from the stored mode bits, creates the document and user folders, and
 * records the local IPv4 address and the sibling directories that depend on scheduler mode. Most
 * properties read or write one key in one section of the current profile and pass a built-in
 * default. A few values go through the crypto provider, and some are computed from mode flags.
 * Every profile-backed accessor dereferences _profile, so each one relies on Initialize having
 * succeeded.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;

using FAF.Common.Profile;
using FAF.Common.Localization;

using DRADEREX.Common.Crypto;
using FAF.Common.Utility;

namespace DRADEREX.Common.Application
{
    #region enum ApplicationMode;

    /// <summary>
    /// The values are bit flags that are combined in the stored AppMode integer and tested with
    /// bitwise AND in the static constructor; for example 0x0012 (Test plus Debug) turns both the
    /// test and the debug flag on.
    /// </summary>
    public enum ApplicationMode
    {
        /// <summary>
        /// Real is the default AppMode when the key is absent; it shares no bit with Test or
        /// TestExp, so the test checks come out false.
        /// </summary>
        Real = 0x0001,
        Test = 0x0002,
        TestExp = 0x0004,
        /// <summary>
        /// Debug counts only together with Test or TestExp; a stored value of 0x0010 or 0x0011
        /// leaves IsAppModeDebug false.
        /// </summary>
        Debug = 0x0010,
    }

    #endregion;

    #region enum ApplicationType;

    // 2017.12.07 코드구조 정리 및 기능 개선
    public enum ApplicationType { None=0, SU, MU }

    #endregion;

    /// <summary>
    /// Being static, all state here is shared by the whole process, and the static constructor runs
    /// once, before the first member is used.
    /// </summary>
    public static class Configuration
    {
        /// <summary>
        /// Current profile; it stays null until Initialize succeeds and is reset to null when
        /// Initialize fails, and Initialize also uses this null test to know whether it has already
        /// run.
        /// </summary>
        private static Profile _profile = null;
        /// <summary>
        /// Old profile beside the executable; only the legacy database keys are read from it, and
        /// its DbRemoteServerUri is cleared once migration has been tried.
        /// </summary>
        private static Profile _profileOld = null;

        /// <summary>
        /// Folder holding the entry assembly, computed once in the static constructor; most default
        /// paths below are built from this field rather than from the AppDirectory property.
        /// </summary>
        private static string  _AppDirectory = string.Empty;
        /// <summary>
        /// Parent of _AppDirectory with a trailing separator; for example C:\P\Client gives C:\P\.
        /// </summary>
        private static string  _InsideBankDirectory = string.Empty;
        /// <summary>
        /// Empty until SetOtherAppDirectory runs at the end of the static constructor, and
        /// recomputed whenever APP_MODE_SCHEDULER is assigned.
        /// </summary>
        private static string  _AppDirectoryByInsideBank = string.Empty;
        private static string  _AppDirectoryByScheduler = string.Empty;
        private static string  _AppReportDirectory = string.Empty;
        private static string  _AppDocumentsDirectory = string.Empty;
        /// <summary>
        /// Starts out equal to the documents folder and serves only as the default for
        /// AppSaveDocumentsDirectory.
        /// </summary>
        private static string  _AppSaveDocumentsDirectory = string.Empty;
        private static string  _AppDatabaseDirectory = string.Empty;
        private static string  _AppIASDirectory = string.Empty;
        private static string  _AppUserDirectory = string.Empty;
        private static string  _AppHelpDirectory = string.Empty;
        private static string  _AppNPKIDirectory = string.Empty;

        /// <summary>
        /// Section names group keys inside a profile, so the same key name, such as DbType, can
        /// appear in the DATABASE section of both profiles without clashing.
        /// </summary>
        private readonly static string _SectionApplication         = "APPLICATION";
        private readonly static string _SectionComponent           = "COMPONENT";
        private readonly static string _SectionDatabase            = "DATABASE";
        private readonly static string _SectionService             = "SERVICE";
        private readonly static string _SectionServicePool         = "SERVICEPOOL";
        private readonly static string _SectionFirmbanking         = "FIRMBANKING";

        /// <summary>
        /// Kept in memory only; AppScreenSmall never writes it to a profile.
        /// </summary>
        private static bool _ScreenSmallSize = false;

        // 2016.10.20 현재 접속된 서버 환경에 대한 Mac 값
        private static string _serverMacAddr = string.Empty;

        // 2017.07.28 데이타 암호화
        private static CommonCryptoProvider _Crypto = new CommonCryptoProvider();

        // 2018.10.27 System Scheduler에서 사용하는 기능 추가
        private static bool _APP_MODE_SCHEDULER = false;

        // NPKI 법인/개인/아이디 구분 정보 변수 추가
        public static bool
            APP_MODE_MANAGEMENT = false,
            APP_MODE_TEST       = false,
            APP_MODE_DEBUG      = false;

        // 2019.04.02 서버 내에서 Mode 설정 기능
        public static bool
            APP_WEBSERVER_MODE  = false,
            APP_FIRMSERVER_MODE = false,
            APP_DUAL_MODE       = false;

        /// <summary>
        /// Assigning this property reruns SetOtherAppDirectory, so the defaults of
        /// AppDirectoryByInsideBank and AppDirectoryByScheduler switch to match; assigning the
        /// private field directly would leave them stale.
        /// </summary>
        public static bool APP_MODE_SCHEDULER
        {
            get { return _APP_MODE_SCHEDULER; }

            set 
            { 
                _APP_MODE_SCHEDULER = value;
                SetOtherAppDirectory();
            }
        }

        /// <summary>
        /// Client IP        
        /// </summary>
        public static string LocalIP = string.Empty;

        // 프로세서 아이디 정보 
        public static string AppPid = "";

        #region Constructor

        /// <summary>
        /// The order matters: default paths must exist before Initialize builds profile file names
        /// from _InsideBankDirectory, and AppMode can only be read after _profile is open.
        /// </summary>
        static Configuration()
        {
            // CodeBase 원정보를 사용하여 경로내 한글명등이 .은 .%20 으로 변경되는 오류확인 !!!
            string assemblyCurPath = Assembly.GetEntryAssembly().CodeBase;
            // CodeBase is a file URI whose Path comes back percent-escaped, so UnescapeDataString
            // restores spaces and non-ASCII folder names (for example "%20" back to a space)
            // before the directory is taken.
            UriBuilder assemblyUri = new UriBuilder(assemblyCurPath);
            string assemblyCurFileName = Uri.UnescapeDataString(assemblyUri.Path);
            _AppDirectory = Path.GetDirectoryName(assemblyCurFileName);

            _InsideBankDirectory = Path.GetFullPath(Path.Combine(_AppDirectory, @"../"));
            
            // These are fallback values only; each matching property returns the profile's value
            // for its key first.
            _AppReportDirectory = _AppDirectory + @"\Reports";
            _AppDocumentsDirectory = _AppDirectory + @"\Documents";
            _AppSaveDocumentsDirectory = _AppDocumentsDirectory;
            _AppDatabaseDirectory = _AppDirectory + @"\Database";
            _AppIASDirectory = _AppDirectory + @"\Lib\IAS";
            _AppUserDirectory = _AppDirectory + @"\User";
            _AppHelpDirectory = _AppDirectory + @"\Help";
            // The NPKI folder sits under the parent directory, not under the application folder.
            _AppNPKIDirectory = _InsideBankDirectory + @"\AppData";
            
            // Initialize returns 0 on success or when it has already run, and -91 after an
            // exception; in that case the mode flags stay false and no folders are created.
            if (Initialize() == 0)
            {
                // Either Test or TestExp makes the application count as test mode.
                IsAppModeTest = ((AppMode & (int)ApplicationMode.Test)     != 0  ||
                                 (AppMode & (int)ApplicationMode.TestExp)  != 0);
                // Debug needs test mode as well, so Real plus Debug gives false.
                IsAppModeDebug = ((AppMode & (int)ApplicationMode.Debug)    != 0) && IsAppModeTest;

                // Going through the property means a folder configured in the profile is created,
                // not only the default one.
                if (!Directory.Exists(AppDocumentsDirectory))
                    Directory.CreateDirectory(AppDocumentsDirectory);

                if (!Directory.Exists(AppUserDirectory))
                    Directory.CreateDirectory(AppUserDirectory);
            }

            // These two steps run even when Initialize failed, because neither one touches the
            // profile.
            SetLocalIP();
            // No setter can run before the static constructor, so the scheduler flag is still
            // false here and the client layout applies; setting APP_MODE_SCHEDULER afterwards
            // recomputes it.
            SetOtherAppDirectory();
        }

        /// <summary>
        /// Returns 0 when the profiles are open and -91 when opening or migration threw; it can be
        /// called again after a failure to retry.
        /// </summary>
        public static int Initialize()
        {
            try
            {
                // The early return keeps repeated calls from reopening the files or repeating the
                // migration.
                if (_profile != null)
                    return 0;

                // Makes sure the Config folder exists before the profile object is created for a
                // file inside it.
                if (!Directory.Exists(_InsideBankDirectory + @"\Config"))
                    Directory.CreateDirectory(_InsideBankDirectory + @"\Config");

                // Both profiles are opened before the migration block, because it reads from the
                // old one and writes to the current one.
                _profile = new Xml(_InsideBankDirectory + @"\Config\DRADEREXConfig.xml");
                _profileOld = new Xml(_AppDirectory + @"\Config\DRADEREXConfig.xml");

                #region 데이타베이스 경로 변경 관련 예전 정보 변경
                if (!string.IsNullOrEmpty(DbRemoteServerUri))
                {
                    try
                    {
                        System.Uri uri = new Uri(DbRemoteServerUri);
                        DbServerIp = uri.Host;
                        DbServerPort = uri.Port.ToString();
                        // A URI with no path segment throws here; the host and port written just
                        // before stay written, and the exception is only traced.
                        DbCatalog = uri.Segments[1];
                        // The password passes through DecryptString on read and EncryptString on
                        // write, so it is stored encrypted in the current profile too.
                        DbType = DbTypeOld;
                        DbUserId = DbUserIdOld;
                        DbUserPassword = DbUserPasswordOld;
                    }
                    catch (System.Exception ex)
                    {
                        System.Diagnostics.Trace.WriteLine(ex.ToString());
                    }
                    finally
                    {
                        // Clearing in finally empties the old value even after a failed parse, so
                        // a later run with the emptied value skips this block.
                        DbRemoteServerUri = string.Empty;
                    }
                }
                #endregion

                // When the current config file is still missing, AppType is read (0 if absent) and
                // written back unchanged, so the key is stored through SetValue.
                if (!File.Exists(_InsideBankDirectory + @"\Config\DRADEREXConfig.xml"))
                {
                    AppType = AppType;
                }

            }
            catch (Exception ex)
            {
                // Resetting _profile to null lets the next Initialize call try again instead of
                // returning early.
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                _profile = null;
                return -91;
            }

            return 0;
        }

        #endregion;

        #region Application Properties;

        /// <summary>
        /// The default name comes from resources, or is a fixed scheduler name in scheduler mode; a
        /// stored AppName overrides both.
        /// </summary>
        public static string AppName
        {
            get
            {
                string _AppName = DRADEREX.Common.MultiResources.ResLib.Configuration_AppName_IBF;

                if (APP_MODE_SCHEDULER)
                    _AppName = @"신한 InsideBank 스케줄러";

                string sAppName = _profile.GetValue(_SectionApplication,
                    "AppName", _AppName);

                // In test mode a test label is appended on every read, for example "Name" becomes
                // "Name " followed by the label; the setter stores the value without it.
                if (IsAppModeTest)
                {
                        sAppName = sAppName + " " + DRADEREX.Common.MultiResources.ResLib.Configuration_AppMode_Test;
                }
                return sAppName;
            }

            set
            {
                _profile.SetValue(_SectionApplication,
                    "AppName", value);
            }
        }

        /// <summary>
        /// Returns the string "1" when no value is stored.
        /// </summary>
        public static string AgencyDivision
        {
            get
            {
                return _profile.GetValue(_SectionApplication,
                    "AgencyDivision", "1");
            }

            set
            {
                _profile.SetValue(_SectionApplication,
                    "AgencyDivision", value);
            }
        }

        /// <summary>
        /// 클라이언트 어플리케이션 형태
        /// </summary>
        /// <remarks>
        /// ApplicationType.SU  - Single User Mode - 기본값
        /// ApplicationType.MU  - Multi User  Mode
        /// 2017.10.20 현재 Single User Mode에 대해서만 테스트가 되었으므로
        /// 2018.01.01 현재 해당 모드에 대해 정식으로 릴리즈 개시
        /// </remarks>
        private static int AppType
        {
            // Returns 0 when absent, which is the value of ApplicationType.None.
            get
            {
                return _profile.GetValue(_SectionApplication, "AppType",
                    0);
            }

            set
            {
                _profile.SetValue(_SectionApplication,
                    "AppType", value);
            }
        }

        /// <summary>
        /// Read only by the static constructor; IsAppModeTest and IsAppModeDebug are computed from
        /// it once, so writing AppMode later does not change them in the running process.
        /// </summary>
        private static int AppMode
        {
            get
            {
                return _profile.GetValue(_SectionApplication, "AppMode",
                    (int)ApplicationMode.Real);
            }

            set
            {
                _profile.SetValue(_SectionApplication,
                    "AppMode", value);
            }
        }

        /// <summary>
        /// Set only in the static constructor; stays false if Initialize failed.
        /// </summary>
        public static bool IsAppModeTest { get; private set; }

        public static bool IsAppModeDebug { get; private set; }

        public static string AppVersion
        {
            get
            {
                return _profile.GetValue(_SectionApplication,
                    "AppVersion", "1.0.0");
            }

            set
            {
                _profile.SetValue(_SectionApplication,
                    "AppVersion", value);
            }
        }

        /// <summary>
        /// A stored AppDirectory overrides the executable folder here only; the updater and starter
        /// defaults below still build on the _AppDirectory field.
        /// </summary>
        public static string AppDirectory
        {
            get
            {
                // 2014.07.07 명정거래 처리시 특정폴더를 사용하는게 아니라
                // 실행파일 위치를 AppDirectory로 사용 AppRootPath를 사용
                //
                return _profile.GetValue(_SectionApplication,
                    "AppDirectory", _AppDirectory);
            }
        }

        public static string InsideBankDirectory
        {
            get
            {
                return _profile.GetValue(_SectionApplication,
                    "InsideBankDirectory", _InsideBankDirectory);
            }
        }

        /// <summary>
        /// Without a stored value this returns whatever SetOtherAppDirectory last computed.
        /// </summary>
        public static string AppDirectoryByInsideBank
        {
            get
            {
                return _profile.GetValue(_SectionApplication,
                    "AppDirectoryByInsideBank", _AppDirectoryByInsideBank);
            }
        }

        public static string AppDirectoryByScheduler
        {
            get
            {
                return _profile.GetValue(_SectionApplication,
                    "AppDirectoryByScheduler", _AppDirectoryByScheduler);
            }
        }

        public static string AppReportDirectory
        {
            get
            {
                return _profile.GetValue(_SectionApplication,
                    "AppReportDirectory", _AppReportDirectory);
            }
        }

        public static string AppDocumentsDirectory
        {
            get
            {
                return _profile.GetValue(_SectionApplication,
                    "AppDocumentsDirectory", _AppDocumentsDirectory);
            }
        }

        // 2017.10.11 Excel 출력 폴더 저장 관리 방식 변경
        public static string AppSaveDocumentsDirectory
        {
            // The stored value wins; otherwise the documents folder is used.
            get
            {
                return _profile.GetValue(_SectionApplication,
                    "AppSaveDocumentsDirectory", _AppSaveDocumentsDirectory);
            }

            set
            {
                _profile.SetValue(_SectionApplication,
                    "AppSaveDocumentsDirectory", value);
            }
        }
        /// <summary>
        /// This folder is created by the static constructor if missing, and
        /// AppWindowStateCommonFile builds its default from it.
        /// </summary>
        public static string AppUserDirectory
        {
            get
            {
                // 2015.01.09 <USER ID>/User 폴더기능 추가로 경로 변수설정
                return _profile.GetValue(_SectionApplication,
                    "AppUserDirectory", _AppUserDirectory);
            }
        }

        public static string AppNPKIDirectory
        {
            get
            {
                return _profile.GetValue(_SectionApplication,
                    "AppNPKIDirectory", _AppNPKIDirectory);
            }
        }

        /// <summary>
        /// Test mode picks a separate registry key whose last segment ends in T, so test and live
        /// installs keep their registry values apart.
        /// </summary>
        public static string AppRegistryKey
        {
            get
            {
                if (IsAppModeTest)
                    return @"Software\BelbevexBank\InsideBankNewT\";
                else
                    return @"Software\BelbevexBank\InsideBankNew\";
            }
        }

        /// <summary>
        /// The default is Localizer's Korean culture code.
        /// </summary>
        public static string AppCultureCode
        {
            get
            {
                return _profile.GetValue(_SectionApplication,
                    "AppCultureCode", Localizer.CultureCode.Korean);
            }

            set
            {
                _profile.SetValue(_SectionApplication,
                    "AppCultureCode", value);
            }
        }

        public static string AppSkinName
        {
            get
            {
                return _profile.GetValue(_SectionApplication,
                    "AppSkinName", "DRADEREX Office Blue");
            }

            set
            {
                _profile.SetValue(_SectionApplication,
                    "AppSkinName", value);
            }
        }

        public static string AppFontName
        {
            get
            {
                return _profile.GetValue(_SectionApplication,
                    "AppFontName", "Tahoma");
            }

            set
            {
                _profile.SetValue(_SectionApplication,
                    "AppFontName", value);
            }
        }

        /// <summary>
        /// The default size is 9.
        /// </summary>
        public static int AppFontSize
        {
            get
            {
                return _profile.GetValue(_SectionApplication,
                    "AppFontSize", 9);
            }

            set
            {
                _profile.SetValue(_SectionApplication,
                    "AppFontSize", value);
            }
        }

        // 2014.12.02 BaseUI->CommonUI 변경
        public static string AppWindowStateCommonFile
        {
            get
            {
                // The default follows AppUserDirectory, so for a user folder D:\U it is
                // D:\U\WINSTATE_COMMON.xml.
                return _profile.GetValue(_SectionApplication,
                    "AppWindowStateCommonFile", string.Format (@"{0}\WINSTATE_COMMON.xml", AppUserDirectory));
            }
        }

        /// <summary>
        /// The updater and starter defaults are all fixed names under the executable folder, with
        /// .new files kept beside the .exe files.
        /// </summary>
        public static string AppUpdaterFileName
        {
            get
            {
                return _profile.GetValue(_SectionApplication,
                    "AppUpdaterFileName", _AppDirectory + @"\InsideBankUpdater.exe");
            }
        }

        public static string AppUpdaterNewFileName
        {
            get
            {
                return _profile.GetValue(_SectionApplication,
                    "AppUpdaterNewFileName", _AppDirectory + @"\InsideBankUpdater.new");
            }
        }

        public static string AppStarterFileName
        {
            get
            {
                return _profile.GetValue(_SectionApplication,
                    "AppStarterFileName", _AppDirectory + @"\InsideBankStarter.exe");
            }
        }

        public static string AppStarterNewFileName
        {
            get
            {
                return _profile.GetValue(_SectionApplication,
                    "AppStarterNewFileName", _AppDirectory + @"\InsideBankStarter.new");
            }
        }

        // 2014.06.16 분리작업
        public static string AppDefaultLoginId
        {
            // Returns an empty string when no login id is stored.
            get
            {
                return _profile.GetValue(_SectionApplication,
                    "AppDefaultLoginId", string.Empty);
            }

            set
            {
                _profile.SetValue(_SectionApplication,
                    "AppDefaultLoginId", value);
            }
        }

        /// <summary>
        /// 업무 모드: 켜지면 파일 가져오기를 프레임워크 화면이 처리한다.
        /// </summary>
        public static bool IAGBizMode
        {
            // Returns false when the key is absent.
            get
            {
                return _profile.GetValue(_SectionApplication,
                    "IAGBizMode", false);
            }

            set
            {
                _profile.SetValue(_SectionApplication,
                    "IAGBizMode", value);
            }
        }

        #endregion

        #region Component Properties;

        public static bool AosUse
        {
            get
            {
                // Component switches default to true when absent.
                return _profile.GetValue(_SectionComponent,
                    "AosUse", true);
            }

            set
            {
                _profile.SetValue(_SectionComponent,
                    "AosUse", value);
            }
        }

        public static bool AosAsyncMode
        {
            get
            {
                return _profile.GetValue(_SectionComponent,
                    "AosAsyncMode", true);
            }

            set
            {
                _profile.SetValue(_SectionComponent,
                    "AosAsyncMode", value);
            }
        }

        /// <summary>
        /// Memory-only flag backed by _ScreenSmallSize; it is lost when the process ends.
        /// </summary>
        public static bool AppScreenSmall
        {
            get { return _ScreenSmallSize; }
            set { _ScreenSmallSize = value; }
        }
        #endregion;

        #region Database Properties
        public static string DbUserId
        {
            get
            {
                return _profile.GetValue(_SectionDatabase,
                    "DbUserId", string.Empty);
            }

            set
            {
                _profile.SetValue(_SectionDatabase,
                    "DbUserId", value);
            }
        }

        public static string DbUserPassword
        {
            get
            {
                // Whatever is stored, including the empty default, is passed to DecryptString; the
                // setter stores only the encrypted text.
                return _Crypto.DecryptString(_profile.GetValue(_SectionDatabase,
                    "DbUserPassword", string.Empty));
            }

            set
            {
                _profile.SetValue(_SectionDatabase,
                    "DbUserPassword", _Crypto.EncryptString(value));
            }
        }

        /// <summary>
        /// Defaults to false when absent.
        /// </summary>
        public static bool DbServerMode
        {
            get
            {
                return _profile.GetValue(_SectionDatabase,
                    "DbServerMode", false);
            }

            set
            {
                _profile.SetValue(_SectionDatabase,
                    "DbServerMode", value);
            }
        }

        public static string DbServerIp
        {
            get 
            { 
                return _profile.GetValue(_SectionDatabase,
                    "DbServerIp", string.Empty);
            } 

            set
            {
                _profile.SetValue(_SectionDatabase, 
                    "DbServerIp", value);
            }
        }

        public static string DbServerPort
        {
            get
            {
                return _profile.GetValue(_SectionDatabase,
                    "DbServerPort", string.Empty);
            }

            set
            {
                _profile.SetValue(_SectionDatabase,
                    "DbServerPort", value);
            }
        }


        public static string DbCatalog
        {
            get 
            {
                return _profile.GetValue(_SectionDatabase,
                    "DbCatalog", string.Empty);
            }

            set
            {
                _profile.SetValue(_SectionDatabase,
                    "DbCatalog", value);
            }
        }

        // Database identification flag;
        public static int DbType
        {
            get
            {
                // Returns 6 when absent, the same default that DbTypeOld uses.
                return _profile.GetValue(_SectionDatabase,
                    "DbType", 6);
            }

            set
            {
                _profile.SetValue(_SectionDatabase,
                    "DbType", value);
            }
        }

        public static string DbConnectionString
        {
            get
            {
                // Encrypted at rest in the same way as DbUserPassword.
                return _Crypto.DecryptString(_profile.GetValue(_SectionDatabase,
                    "DbConnectionString", string.Empty));
            }

            set
            {
                _profile.SetValue(_SectionDatabase,
                    "DbConnectionString", _Crypto.EncryptString(value));
            }
        }

        public static bool DbUsePermanentConnection
        {
            get
            {
                return _profile.GetValue(_SectionDatabase,
                    "DbUsePermanentConnection", true);
            }

            set
            {
                _profile.SetValue(_SectionDatabase,
                    "DbUsePermanentConnection", value);
            }
        }

        public static int DbCommandTimeout
        {
            get
            {
                // Returns 180 when absent.
                return _profile.GetValue(_SectionDatabase,
                    "DbCommandTimeout", 180);
            }

            set
            {
                _profile.SetValue(_SectionDatabase,
                    "DbCommandTimeout", value);
            }
        }
        #endregion

        #region Old Database Profile Items;
        private static string DbRemoteServerUri
        {
            get
            {
                // Private and used only by Initialize, which reads this value and then clears it.
                return _profileOld.GetValue(_SectionDatabase,
                    "DbRemoteServerUri", string.Empty);
            }

            set
            {
                _profileOld.SetValue(_SectionDatabase,
                    "DbRemoteServerUri", value);
            }
        }

        public static int DbTypeOld
        {
            get
            {
                // Same section and key names as the current profile, but read from the old file
                // beside the executable.
                return _profileOld.GetValue(_SectionDatabase,
                    "DbType", 6);
            }

            set
            {
                _profileOld.SetValue(_SectionDatabase,
                    "DbType", value);
            }
        }

        public static string DbUserIdOld
        {
            get
            {
                return _profileOld.GetValue(_SectionDatabase,
                    "DbUserId", string.Empty);
            }

            set
            {
                _profileOld.SetValue(_SectionDatabase,
                    "DbUserId", value);
            }
        }

        public static string DbUserPasswordOld
        {
            get
            {
                // Decrypted with the same provider as the current password, so migration copies
                // the plain text and re-encrypts it.
                return _Crypto.DecryptString(_profileOld.GetValue(_SectionDatabase,
                    "DbUserPassword", string.Empty));
            }

            set
            {
                _profileOld.SetValue(_SectionDatabase,
                    "DbUserPassword", _Crypto.EncryptString(value));
            }
        }
        #endregion;

        #region Service Properties;

        public static bool SvcUseCmsServer
        {
            get
            {
                // Defaults to true when absent, while SvcUseFbServer below defaults to false.
                return _profile.GetValue(_SectionService,
                    "SvcUseCmsServer", true);
            }

            set 
            {
                _profile.SetValue(_SectionService,
                    "SvcUseCmsServer", value);
            }
        }

        public static string SvcCmsServerIp
        {
            get
            {
                return _profile.GetValue(_SectionService,
                    "SvcCmsServerIp", "127.0.0.1");
            }

            set
            {
                _profile.SetValue(_SectionService,
                    "SvcCmsServerIp", value);
            }
        }

        public static int SvcCmsServerPort
        {
            get
            {
                // The service section returns ports 7901 and 7921 when nothing is stored.
                return _profile.GetValue(_SectionService,
                    "SvcCmsServerPort", 7901);
            }

            set
            {
                _profile.SetValue(_SectionService,
                    "SvcCmsServerPort", value);
            }
        }

        public static int SvcCmsConnectionTimeout
        {
            get
            {
                return _profile.GetValue(_SectionService,
                    "SvcCmsConnectionTimeout", 5000);
            }

            set
            {
                _profile.SetValue(_SectionService,
                    "SvcCmsConnectionTimeout", value);
            }
        }

        public static int SvcCmsReconnectionInterval
        {
            get
            {
                return _profile.GetValue(_SectionService,
                    "SvcCmsReconnectionInterval", 2000);
            }

            set
            {
                _profile.SetValue(_SectionService,
                    "SvcCmsReconnectionInterval", value);
            }
        }

        public static int SvcCmsResponseTimeout
        {
            get
            {
                return _profile.GetValue(_SectionService,
                    "SvcCmsResponseTimeout", 300);
            }

            set 
            {
                _profile.SetValue(_SectionService,
                    "SvcCmsResponseTimeout", value);
            }
        }
        public static string SvcBankMappingURL
        {
            get
            {
                // Returns the stored address or a built-in default.
                return _profile.GetValue(_SectionService,
                    "SvcBankMappingURL", "http://203.0.113.10/app/sys/cmsBankCode.xml");
            }

            set
            {
                _profile.SetValue(_SectionService,
                    "SvcBankMappingURL", value);
            }
        }

        public static int SvcScrapTimeout
        {
            get
            {
                return _profile.GetValue(_SectionService,
                    "SvcScrapTimeout", 300);
            }

            set
            {
                _profile.SetValue(_SectionService,
                    "SvcScrapTimeout", value);
            }
        }
        public static bool SvcUseFbServer
        {
            get
            {
                return _profile.GetValue(_SectionService,
                    "SvcUseFbServer", false);
            }

            set
            {
                _profile.SetValue(_SectionService,
                    "SvcUseFbServer", value);
            }
        }

        public static string SvcFbServerIp
        {
            get
            {
                return _profile.GetValue(_SectionService,
                    "SvcFbServerIp", "127.0.0.1");
            }

            set
            {
                _profile.SetValue(_SectionService,
                    "SvcFbServerIp", value);
            }
        }

        public static int SvcFbServerPort
        {
            get
            {
                return _profile.GetValue(_SectionService,
                    "SvcFbServerPort", 7921);
            }

            set
            {
                _profile.SetValue(_SectionService,
                    "SvcFbServerPort", value);
            }
        }

        public static int SvcFbReconnectTimeInterval
        {
            get
            {
                return _profile.GetValue(_SectionService,
                    "SvcFbReconnectTimeInterval", 2000);
            }

            set
            {
                _profile.SetValue(_SectionService,
                    "SvcFbReconnectTimeInterval", value);
            }
        }

        public static int SvcFbTimeout
        {
            get
            {
                return _profile.GetValue(_SectionService,
                    "SvcFbTimeout", 30);
            }

            set
            {
                _profile.SetValue(_SectionService,
                    "SvcFbTimeout", value);
            }
        }

        public static string SvcRALDATECHostName
        {
            // Because IsAppModeDebug already implies IsAppModeTest, the branch below in effect
            // depends on test mode alone.
            get 
            {
                //2019.09.05
                string replaceStr = string.Empty;
                //uri 하위폴더를 다중으로 사용할 수 없으므로 host 명만 받아서 처리

                string host = _profile.GetValue(_SectionService,
                    "SvcRALDATECHostName", "bizbank");


                // Outside test mode a fixed endpoint is returned and any stored host is ignored.
                if ( IsAppModeTest || IsAppModeDebug )
                {
                    if ( !string.IsNullOrEmpty(host) )
                    {
                        // Only the part before the first underscore is kept and a path suffix is
                        // added; for example "dev_x" or "dev_x_y" both become host "dev" with
                        // "/newsol".
                        if (host.Contains("_"))
                        {
                            string[] ary = host.Split('_');
                            host = ary[0];
                            replaceStr = "/newsol";
                        }

                        return "https://" + host + ".finhost.example/serviceEndpoint/httpDigital" + replaceStr;
                    }
                }
                else
                {
                    return "https://bizbank.finhost.example/serviceEndpoint/httpDigital";
                }
                // Reached only in test mode with an empty stored host, and returns that empty
                // value unchanged.
                return host;
            }

            set
            {
                // Writes are stored only in test mode and only when not empty; other assignments
                // are dropped without notice.
                if ( IsAppModeTest || IsAppModeDebug )
                { 
                    if ( !string.IsNullOrEmpty(value) )
                        _profile.SetValue(_SectionService,
                            "SvcRALDATECHostName", value);
                }    
            }
        }

        public static string TimeJspUrl
        { 
            get
            {
                // Uses the whole stored value, including any underscore part, with no scheme
                // prefix and no test-mode check, unlike SvcRALDATECHostName.
                string host = _profile.GetValue(_SectionService,
                    "SvcRALDATECHostName", "bizbank");
                return host + ".finhost.example/sw/initech/extension/common/tools/Time.jsp";
            }
        }

        public static string SignalServerIp
        {
            get
            {
                /*
                  * SignalR 서버 uri 또는 ip다 비주얼스튜디오 실행 하고 설정 파일 바꾼 후 실행하면 나옴
                  * ex> http://localhost:7009/ibf
                  */

                return _profile.GetValue(_SectionService,
                    "SignalServerIp", "127.0.0.1");
            }

            set
            {
                _profile.SetValue(_SectionService,
                    "SignalServerIp", value);
            }
        }

        public static string SignalServerPort
        {
            get
            {
                // The port is kept as a string; a stored empty value is replaced by "7005" below.
                string port = _profile.GetValue(_SectionService,
                    "SignalServerPort", "7005");

                if ( string.IsNullOrEmpty(port) )
                    port = "7005";

                return port;
            }

            set
            {
                _profile.SetValue(_SectionService,
                    "SignalServerPort", value);
            }
        }

        public static bool SRUeseYn
        {
            get
            {
                // Each read also copies the stored value into SRInfo.SRUseYn, keeping that shared
                // flag in sync; the key name is "IsSRUese".
                FAF.Service.SignalR.SRInfo.SRUseYn = _profile.GetValue(_SectionService, "IsSRUese", true);
                return FAF.Service.SignalR.SRInfo.SRUseYn;
            }

            set
            {
                _profile.SetValue(_SectionService,
                    "IsSRUese", value);
                // The setter updates both the profile and SRInfo.SRUseYn.
                FAF.Service.SignalR.SRInfo.SRUseYn = value;
            }
        }

        /// <summary>
        /// SR 사설서버 분리작업
        /// </summary>
        public static bool NetDivisionYn
        {
            get
            {
                // Defaults to false, with an empty NetDivisionIP.
                return _profile.GetValue(_SectionService, "IsNetDivision", false);
            }

            set
            {
                _profile.SetValue(_SectionService, "IsNetDivision", value);
            }
        }

        /// <summary>
        /// SR 사설서버 분리작업
        /// </summary>
        public static string NetDivisionIP
        {
            get
            {
                return _profile.GetValue(_SectionService, "NetDivisionIP", "");
            }

            set
            {
                _profile.SetValue(_SectionService, "NetDivisionIP", value);
            }
        }

        public static bool SignalServerSSLUse
        {
            get
            {
                // Defaults to true when absent.
                return _profile.GetValue(_SectionService,
                    "SignalServerSSLUse", true);
            }

            set
            {
                _profile.SetValue(_SectionService,
                    "SignalServerSSLUse", value);
            }
        }

        public static bool IsLocalDatabase
        {
            get
            {
                // An exact string match; for example "localhost" or a different spelling of the
                // same address returns false.
                if (DbServerIp == "127.0.0.1")
                {
                    return true;
                }
                else if (LocalIP == DbServerIp)
                {
                    return true;
                }
                else
                    return false;
            }
        }
        #endregion

        #region Service Pool Properties;

        public static bool SvcPoolUseClsId
        {
            get
            {
                // Service-pool defaults are a thread count of 5, a queue size of 50000 and an
                // interval of 2000.
                return _profile.GetValue(_SectionServicePool,
                    "SvcPoolUseClsId", true);
            }

            set
            {
                _profile.SetValue(_SectionServicePool,
                    "SvcPoolUseClsId", value);
            }
        }

        public static int SvcPoolThreadCount
        {
            get
            {
                return _profile.GetValue(_SectionServicePool,
                    "SvcPoolThreadCount", 5);
            }

            set
            {
                _profile.SetValue(_SectionServicePool,
                    "SvcPoolThreadCount", value);
            }
        }

        public static int SvcPoolMaxQueueSize
        {
            get
            {
                return _profile.GetValue(_SectionServicePool,
                    "SvcPoolMaxQueueSize", 50000);
            }

            set
            {
                _profile.SetValue(_SectionServicePool,
                    "SvcPoolMaxQueueSize", value);
            }
        }

        public static int SvcPoolRequestInterval
        {
            get
            {
                return _profile.GetValue(_SectionServicePool,
                    "SvcPoolRequestInterval", 2000);
            }

            set
            {
                _profile.SetValue(_SectionServicePool,
                    "SvcPoolRequestInterval", value);
            }
        }
        #endregion;

        #region Firmbanking Properties

        public static bool FbTestMode
        {
            get
            {
                // Firmbanking test mode defaults to true.
                return _profile.GetValue(_SectionFirmbanking,
                    "FbTestMode", true);
            }

            set
            {
                _profile.SetValue(_SectionFirmbanking,
                "FbTestMode", value);
            }
        }

        public static string FbInterfaceServerIp
        {
            get
            {
                return _profile.GetValue(_SectionFirmbanking,
                    "FbInterfaceServerIp", "0.0.0.0");
            }

            set
            {
                _profile.SetValue(_SectionFirmbanking,
                "FbInterfaceServerIp", value);
            }
        }

        public static int FbInterfaceServerPort
        {
            get
            {
                // Defaults to 7921, the same number as SvcFbServerPort.
                return _profile.GetValue(_SectionFirmbanking,
                    "FbInterfaceServerPort", 7921);
            }

            set
            {
                _profile.SetValue(_SectionFirmbanking,
                "FbInterfaceServerPort", value);
            }
        }

        public static int FbInterfaceServerThreadCount
        {
            get
            {
                return _profile.GetValue(_SectionFirmbanking,
                    "FbInterfaceServerThreadCount", 20);
            }

            set
            {
                _profile.SetValue(_SectionFirmbanking,
                "FbInterfaceServerThreadCount", value);
            }
        }

        public static int FbInterfaceServerThreadQueueSize
        {
            get
            {
                return _profile.GetValue(_SectionFirmbanking,
                    "FbInterfaceServerThreadQueueSize", 300);
            }

            set
            {
                _profile.SetValue(_SectionFirmbanking,
                "FbInterfaceServerThreadQueueSize", value);
            }
        }

        public static bool FbUseStartService
        {
            get
            {
                return _profile.GetValue(_SectionFirmbanking,
                    "FbUseStartService", true);

            }

            set
            {
                _profile.SetValue(_SectionFirmbanking,
                    "FbUseStartService", value);

            }
        }

        public static int FbStartServiceIntervalSec
        {
            get
            {
                // Returns 1800 when absent.
                return _profile.GetValue(_SectionFirmbanking,
                    "FbStartServiceIntervalSec", 1800);
            }

            set
            {
                _profile.SetValue(_SectionFirmbanking,
                    "FbStartServiceIntervalSec", value);
            }
        }

        public static bool FbUseS0101
        {
            get
            {
                return _profile.GetValue(_SectionFirmbanking,
                    "FbUseS0101", true);
            }

            set
            {
                _profile.SetValue(_SectionFirmbanking,
                    "FbUseS0101", value);
            }
        }

        public static string FbS0101Ip
        {
            get
            {
                return _profile.GetValue(_SectionFirmbanking,
                    "FbS0101Ip", "0.0.0.0");
            }

            set
            {
                _profile.SetValue(_SectionFirmbanking,
                    "FbS0101Ip", value);
            }
        }

        public static int FbS0101Port
        {
            get
            {
                return _profile.GetValue(_SectionFirmbanking,
                    "FbS0101Port", 7931);
            }

            set
            {
                _profile.SetValue(_SectionFirmbanking,
                    "FbS0101Port", value);
            }
        }

        public static int FbS0101TestPort
        {
            get
            {
                // The S0101 test port default equals the live port, 7931; the C0101 ports differ
                // (9237 and 9238).
                return _profile.GetValue(_SectionFirmbanking,
                    "FbS0101TestPort", 7931);
            }

            set
            {
                _profile.SetValue(_SectionFirmbanking,
                    "FbS0101TestPort", value);
            }
        }
        public static string FbC0101Ip
        {
            get
            {
                // Live and test C0101 hosts share the same built-in default.
                return _profile.GetValue(_SectionFirmbanking,
                    "FbC0101Ip", "203.0.113.11");
            }

            set
            {
                _profile.SetValue(_SectionFirmbanking,
                    "FbC0101Ip", value);
            }
        }

        public static string FbC0101TestIp
        {
            get
            {
                return _profile.GetValue(_SectionFirmbanking,
                    "FbC0101TestIp", "203.0.113.11");
            }

            set
            {
                _profile.SetValue(_SectionFirmbanking,
                    "FbC0101TestIp", value);
            }
        }
        public static int FbC0101Port
        {
            get
            {
                return _profile.GetValue(_SectionFirmbanking,
                    "FbC0101Port", 9237);
            }

            set
            {
                _profile.SetValue(_SectionFirmbanking,
                    "FbC0101Port", value);
            }
        }

        public static int FbC0101TestPort
        {
            get
            {
                return _profile.GetValue(_SectionFirmbanking,
                    "FbC0101TestPort", 9238);
            }

            set
            {
                _profile.SetValue(_SectionFirmbanking,
                    "FbC0101TestPort", value);
            }
        }

        #endregion;
        
        
        /// <summary>
        /// Public so callers can refresh LocalIP later; the static constructor calls it once.
        /// </summary>
        public static void SetLocalIP()
        {
            // 개발모드나 툴(Crypto.DLL)에서 복호화 컴포넌트를 사용할때 30초간까지 속도 지연이 걸리는 현상을 확인
            // 아래 설정을 LocalIP에 반영해줌으로써 지연 현상 제거
            string strLoopBackIP = System.Net.IPAddress.Loopback.ToString();

            // The helper's list is used as is; only its first entry matters.
            ArrayList localIPList = FAF.Common.Utility.SystemHelper.GetClientIPv4();

            if (localIPList.Count > 0)
            {
                // With several adapters, the first address in the helper's order is taken.
                LocalIP = localIPList[0].ToString(); ;
            }
            else
            {
                // Falls back to the loopback address when no IPv4 address is found.
                LocalIP = strLoopBackIP;
            }
        }

        /// <summary>
        /// 현재 모델에서는 현금인출계좌별, 한도계좌별, 단일 매체로 패스워드를 변경해서 사용하는 부분과 
        /// 타부서계좌는 패스워드변경이 불필요함에 따라 해당 기능 추진
        /// </summary>
        public static bool SINGLE_USER_PASSWORD_USE
        {
            // Always returns false; no profile key is read.
            get
            {
                // 2016.10.20 비밀번호 변경 정책사항 어겨지지 않도록 예외 처리
                return false;
            }
        }

        /// <summary>
        /// 현재 DRADEREX 기동 서버에 대한 Mac Address 정보(콜론 삭제)
        /// </summary>
        public static string SERVER_MAC_ADDR
        {
            get
            {
                // A stored value wins; otherwise SignalService is asked on every read, and the
                // result is kept only in the field, not in the profile.
                _serverMacAddr = _profile.GetValue(_SectionService,
                                                    "SERVER_MAC_ADDR", "");
                if ( string.IsNullOrEmpty ( _serverMacAddr ) )
                    _serverMacAddr = SignalService.RequestMACAddress();

                return _serverMacAddr;
            }
        }

        #region Configuration Util Function

        /// <summary>
        /// 값을 복호화 한다.
        /// </summary>
        /// <param name="sValue">암호문</param>
        /// <returns>복호화 되어진 문자열</returns>
        public static string DecryptString(string sValue)
        {
            // Uses the shared provider created with the class.
            return _Crypto.DecryptString(sValue);
        }

        /// <summary>
        /// 값을 암호화 한다.
        /// </summary>
        /// <param name="sValue">암호화 할 평문</param>
        /// <returns>암호화 되어진 값</returns>
        public static string EncryptString(string sValue)
        {
            // Creates a fresh provider for each call instead of the shared _Crypto.
            CommonCryptoProvider Crypto = new CommonCryptoProvider();
            return Crypto.EncryptString(sValue);
        }

        // 2018.10.27 System Scheduler에서 사용하는 기능 추가
        private static void SetOtherAppDirectory()
        {
            // In scheduler mode, an application folder of C:\P\Service gives a client folder of
            // C:\P\Client; in client mode, C:\P\Client gives a scheduler folder of C:\P\Service.
            if (_APP_MODE_SCHEDULER)
            {
                _AppDirectoryByInsideBank = Path.GetFullPath(_AppDirectory + @"\..\Client");
                _AppDirectoryByScheduler = _AppDirectory;
            }
            else
            {
                _AppDirectoryByInsideBank = _AppDirectory;
                _AppDirectoryByScheduler = Path.GetFullPath(_AppDirectory + @"\..\Service");
            }
        }
        #endregion
    }
}
