/*
 * Wraps a native protection SDK in StSdkEx.dll through P/Invoke. It exposes the SDK's status
 * codes, option ids, function codes and callback codes as constants, and drives the SDK through
 * one instance. The expected order is CheckInstalled or ASTxInstallNUpdate, then SDKInitialize,
 * then StartASTx, then RunningCheck for polling. SDKInitialize sets environment options, registers
 * the event callback and initializes the SDK; StartASTx starts the requested functions.
 * m_bSdkInitialized gates StartASTx and RunningCheck, and the _bStart flags set by StartASTx
 * decide what RunningCheck polls. Failures come back as return values plus LastErrorMessage and
 * Trace output, and native events arrive in STSDKEX_EventCallback.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using DRADEREX.Common.Application;

namespace DRADEREX.Common.Components
{
    /// <summary>
    /// Managed handler type that receives the message text STSDKEX_EventCallback builds for the
    /// callback codes that raise a user message.
    /// </summary>
    public delegate void del_EventCallback(string sMessage);

    /// <summary>
    /// The extern entry points are static and so shared by every instance, while the flags, URLs,
    /// customer id and handler below belong to each instance.
    /// </summary>
    public class ASTx
    {
        /* Return Value of DLL */
        public const uint STSDKEX_ERROR_SUCCESS  = 0;
        /// <summary>
        /// Non-zero statuses the wrappers test for: CheckInstalled treats ALREADY_INSTALLED as
        /// installed, SDKInitialize stops on PRODUCT_NOT_INSTALLED, CheckFunc singles out
        /// FUNCTION_NOT_RUNNING, and StartFunc accepts ALREADY_STARTED and
        /// NOT_ABLE_BECAUSE_PRIORITY_RULE as success.
        /// </summary>
        public const uint STSDKEX_ERROR_ALREADY_INSTALLED  = 0x32A41006;
        public const uint STSDKEX_ERROR_PRODUCT_NOT_INSTALLED  = 0x32A4100F;
        public const uint STSDKEX_ERROR_FUNCTION_FAILED  = 0x32A41018;
        public const uint STSDKEX_ERROR_FUNCTION_NOT_RUNNING = 0x32A4101A;
        public const uint STSDKEX_ERROR_FUNCTION_ALREADY_STARTED  = 0x32A4101B;
        public const uint STSDKEX_ERROR_FUNCTION_ALREADY_STOPPED  = 0x32A4100C;
        public const uint STSDKEX_ERROR_NOT_ABLE_BECAUSE_PRIORITY_RULE  = 0x32A4101F;

        /* ASTx path. (so, you don't have to use & link ASTx SDK) */
        public const string STSDKEX_MASTER_URL = "http://safetx.ahnlab.com/master/win/default";
        /// <summary>
        /// SDKInitialize copies this into m_strPolicyURL, which StartFunc then passes to every
        /// STSDKEX_StartFuncW call.
        /// </summary>
        public const string STSDKEX_CUSTOM_POLICY_URL = "http://webclinic.ahnlab.com/astx/policy/customer_stsdk_default.html";
        public const string STSDKEX_MASTER_PLATFORM_NT32 = "nt32";
        public const string STSDKEX_MASTER_PLATFORM_X64 = "x64";
        public const string STSDKEX_MASTER_PLATFORM_ALL = "all";
        public const string STSDKEX_MASTER_NAME = "astx_setup.exe";

        //Astx 수행모드 (Function Code)
        public const uint AstxmodeProtect         = 0x00000001; //PB 금융거래보호
        public const uint AstxmodeBypass          = 0x00000002; //PB 인터넷뱅킹보호
        public const uint AstxmodeProtectInAstx   = 0x00000010; //PB 인터넷뱅킹보호 + 금융거래보호 (ASTx 버젼별 (다중)기능 지원)

        public const uint MAX_PATH = 260;

        /* EnvOption Command */
        // [STSDKEX_SetEnvOptionW] Environment Option (ENV_OPTION_XX)
        //  CHANGE THESE VALUES IF NECESSARY.
        public const uint STSDKEX_ENV_OPTION_ASYNC               = 1;   // [ON, OFF]	Use asynchronous mode.
        /// <summary>
        /// SDKInitialize sets this option to the string "180000", that is 180000 ms or 180 seconds;
        /// every option value is passed as a string, including on/off switches.
        /// </summary>
        public const uint STSDKEX_ENV_OPTION_FUNCTIMEOUT         = 2;   // [VALUE - MILLI SECONDS]. ('timeout' params of StSdkEx_StartFunc API.)
        public const uint STSDKEX_ENV_OPTION_CUSTOMERID          = 3;   // [CUSTOMER ID - MAXIMUM STRING LENGTH 32]. ('customer_id' params of using API.)
        public const uint STSDKEX_ENV_OPTION_STANDALONE          = 4;   // [ON, OFF]	Use standalone mode.
        public const uint STSDKEX_ENV_OPTION_USEBASEPID          = 5;   // [ON, OFF]	Use base pid mode.
        public const uint STSDKEX_ENV_OPTION_USEMMTIMER          = 6;   // [ON, OFF]	Use MMTimer mode.
        public const uint STSDKEX_ENV_OPTION_PROCESSSCAN         = 7;   // [ON, OFF]	Use PcScan process scan function. (OPEN SDK, AOS SDK ONLY)
        public const uint STSDKEX_ENV_OPTION_ASCRP               = 8;   // [ON, OFF]	Use ASCrp Manual Mode.
		public const uint STSDKEX_ENV_OPTION_UIMODE              = 9;   // [ON, OFF]	Use UI Mode.
		public const uint STSDKEX_ENV_OPTION_AEMODE              = 10;  // [ON, OFF]	Use ASTx Emergency Mode.	[FIN(3.114~), MRC(2.110~) WINDOW SDK ONLY]
		public const uint STSDKEX_ENV_OPTION_USEAKE              = 11;  // [ON, OFF]	Use AKE.

        // [STSDKEX_SetEnvOptionW] for 'STSDKEX_ENV_OPTION_UIMODE'
        public const uint STSDKEX_UI_MODE_SHOW = 1;
        /// <summary>
        /// ASTxInstallNUpdate passes SHOW or HIDE as the dwUIMode of STSDKEX_InstallW, depending on
        /// m_bASTxUpdateUiShow.
        /// </summary>
        public const uint STSDKEX_UI_MODE_HIDE = 2;

        /* FunctionCode. ([S]tSdkEx_[Start/Stop/IsRunning]Func API.) */
        // (DEFINED FOR SAFETX PRODUCT-LINE.)
        public const uint STSDKEX_FUNC_CODE_PB = 0x0004;               // Protect Browser.
        /// <summary>
        /// The function codes are distinct single bits (0x0004, 0x0080, 0x8000), and StartFunc and
        /// CheckFunc are each called with one code at a time.
        /// </summary>
        public const uint STSDKEX_FUNC_CODE_FW = 0x0080;               // (DOT NOT USE NOW.) Firewall.
        public const uint STSDKEX_FUNC_CODE_PCSCAN = 0x8000;           // PC Scan.

        /* PB SubFunctions Code (Use params of 'StSdkEx_PBSetActivateSubFunc' API.) */
        public const uint STSDKEX_PB_ACTIVATE_PROTECT_MEMORY      = 0x0001;
        /// <summary>
        /// StartASTx always enables PROTECT_MEMORY when PB starts and ORs in BLOCK_REMOTE on
        /// request, for example 0x0001 | 0x0008 = 0x0009; ANTIDEBUG is never set in this class.
        /// </summary>
        public const uint STSDKEX_PB_ACTIVATE_ANTIDEBUG           = 0x0002;
        public const uint STSDKEX_PB_ACTIVATE_BLOCK_REMOTE        = 0x0008;

        /* PB ExOptions Code (Use params of 'StSdkEx_PBSetExOptionW' API.) */
        public const uint STSDKEX_PB_EXOPTION_EXCEPTPROCESS           = 0x0001;
        public const uint STSDKEX_PB_EXOPTION_PROTECTPROCESS_INS      = 0x0002;
        public const uint STSDKEX_PB_EXOPTION_PROTECTPROCESS_DEL      = 0x0003;
        public const uint STSDKEX_PB_EXOPTION_EXCEPTIONPROCESS_INS    = 0x0004;
        public const uint STSDKEX_PB_EXOPTION_EXCEPTIONPROCESS_DEL    = 0x0005;

        /* Callback Code (Use 'StSdkEx_SetCallback' API.) */
        public const uint STSDKEX_PB_CALLBACK_DRIVERFAILED            = 0x00010301;  //DriverFailed (Via Any SubFunction)
        /// <summary>
        /// STSDKEX_EventCallback switches on these codes. Abnormal memory access, remote detect,
        /// remote block, GET_PLUG_STATUS and any unlisted code produce a user message;
        /// REMOTE_NOTIFY does nothing; the remaining lifecycle and process codes only trace their
        /// lParam.
        /// </summary>
        public const uint STSDKEX_PB_CALLBACK_DETECT_DEBUG            = 0x00010302;  //Detected Debuggee
        public const uint STSDKEX_PB_CALLBACK_ABNORMAL_MEMORY_ACCESS  = 0x00010601;  //Abnormal memory access
        public const uint STSDKEX_PB_CALLBACK_REMOTE_DETECT           = 0x00020007;  //Remote Detected.
        public const uint STSDKEX_PB_CALLBACK_REMOTE_BLOCK            = 0x00020008;  //Remote Blocked.
        public const uint STSDKEX_PB_CALLBACK_REMOTE_NOTIFY           = 0x00020009;  //Remote Notified.
        public const uint STSDKEX_PB_CALLBACK_START                   = 0x00030000;  //ASTX START
        public const uint STSDKEX_PB_CALLBACK_STOP                    = 0x00030001;  //ASTX STOP
        public const uint STSDKEX_PB_CALLBACK_EXCEPTION_PROCESS       = 0x00030002;  //ASTX EXCEPTION PROCESS
        public const uint STSDKEX_PB_CALLBACK_PROTECT_PROCESS_INS     = 0x00030003;  //ASTX PROTECT PROCESS INSERT
        public const uint STSDKEX_PB_CALLBACK_PROTECT_PROCESS_DEL     = 0x00030004;  //ASTX PROTECT PROCESS DELETE
        public const uint STSDKEX_PB_CALLBACK_EXCEPTION_PROCESS_INS   = 0x00030005;  //ASTX EXCEPTION PROCESS INSERT
        public const uint STSDKEX_PB_CALLBACK_EXCEPTION_PROCESS_DEL   = 0x00030006;  //ASTX EXCEPTION PROCESS DELETE
		public const uint STSDKEX_PB_CALLBACK_GET_PLUG_STATUS         = 0x00030007;  //ASTX GET FUNCTION STATUS

        public const uint STSDKEX_FW_CALLBACK_START                   = 0x00030008;  //ASTX_FW START
        public const uint STSDKEX_FW_CALLBACK_STOP                    = 0x00030009;  //ASTX_FW STOP

        /// <summary>
        /// Set only after STSDKEX_Initialize succeeds and never cleared in this class; once true,
        /// further SDKInitialize calls return true without touching the SDK.
        /// </summary>
        public bool m_bSdkInitialized;
        /// <summary>
        /// Read by ASTxInstallNUpdate to choose whether the installer shows its UI; it is false by
        /// default, so installation runs hidden.
        /// </summary>
        public bool m_bASTxUpdateUiShow;

        /// <summary>
        /// Native event callback signature: lCode selects the event and lParam is read by the
        /// handler as a numeric error code; lParamSize is not read here.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int PFN_STSDKEX_EventCallback(int lCode, IntPtr lParam, int lParamSize);

        /// <summary>
        /// Signature for the AKE callback handed to STSDKEX_MkdInitializeW; STSDKEX_AKSDK_Callback
        /// reads lParam as an error code.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int PFN_STSDKEX_AKSDK_Callback(int lCode, IntPtr lParam);
        /// <summary>
        /// Both delegates are created once in the constructor and kept in fields, so the garbage
        /// collector cannot reclaim them while native code still holds the function pointers
        /// marshaled from them.
        /// </summary>
        public PFN_STSDKEX_EventCallback m_pfnSTSDKEX_EventCallback;
        public PFN_STSDKEX_AKSDK_Callback m_pfnSTSDKEX_AKSDK_Callback;
        /// <summary>
        /// Optional handler set through setCallBackFunc; while it is null, event messages are only
        /// traced.
        /// </summary>
        del_EventCallback CallBackFunc;
        /// <summary>
        /// Each flag is set by StartASTx before its StartFunc call, even if that call then fails,
        /// and is never reset here; RunningCheck polls only the functions whose flag is set.
        /// </summary>
        bool _bStartPB;
        bool _bStartFW;
        bool _bStartPCSCAN;

        /// <summary>
        /// Each import binds a descriptive managed name to a numbered export of the same DLL. The
        /// library is loaded on the first call, so a missing DLL surfaces then as
        /// DllNotFoundException rather than as a status code.
        /// </summary>
        [DllImport("Lib\\Components\\ASTx\\StSdkEx.dll", ExactSpelling = true, EntryPoint = "StSdkEx_1", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint STSDKEX_Initialize();

        [DllImport("Lib\\Components\\ASTx\\StSdkEx.dll", ExactSpelling = true, EntryPoint = "StSdkEx_2", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint STSDKEX_Uninitialize();

        [DllImport("Lib\\Components\\ASTx\\StSdkEx.dll", ExactSpelling = true, EntryPoint = "StSdkEx_16_W", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint STSDKEX_SetEnvOptionW(uint dwEnvOption, string szValue);

        /// <summary>
        /// The wrappers read ALREADY_INSTALLED from this call as installed and
        /// PRODUCT_NOT_INSTALLED as absent.
        /// </summary>
        [DllImport("Lib\\Components\\ASTx\\StSdkEx.dll", ExactSpelling = true, EntryPoint = "StSdkEx_3", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint STSDKEX_IsInstalled();

        [DllImport("Lib\\Components\\ASTx\\StSdkEx.dll", ExactSpelling = true, EntryPoint = "StSdkEx_4_W", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint STSDKEX_InstallW(uint dwUIMode, IntPtr hWnd, string szCustomMasterURL);

        [DllImport("Lib\\Components\\ASTx\\StSdkEx.dll", ExactSpelling = true, EntryPoint = "StSdkEx_5_W", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint STSDKEX_IsRunningFuncW(string szCustomerID, uint dwFuncCode);

        [DllImport("Lib\\Components\\ASTx\\StSdkEx.dll", ExactSpelling = true, EntryPoint = "StSdkEx_6_W", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint STSDKEX_StartFuncW(string szCustomerID, uint dwFuncCode, string szCustomPolicyURL);

        [DllImport("Lib\\Components\\ASTx\\StSdkEx.dll", ExactSpelling = true, EntryPoint = "StSdkEx_7_W", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint STSDKEX_StopFuncW(string szCustomerID, uint dwFuncCode);

        [DllImport("Lib\\Components\\ASTx\\StSdkEx.dll", ExactSpelling = true, EntryPoint = "StSdkEx_8", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint STSDKEX_PBSetActivateSubFunc(uint dwSubFunc);

        /// <summary>
        /// The delegate is marshaled to a native function pointer, so it must stay reachable for as
        /// long as the SDK may call it; m_pfnSTSDKEX_EventCallback keeps it reachable.
        /// </summary>
        [DllImport("Lib\\Components\\ASTx\\StSdkEx.dll", ExactSpelling = true, EntryPoint = "StSdkEx_9", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint STSDKEX_SetEventCallback([MarshalAs(UnmanagedType.FunctionPtr)] PFN_STSDKEX_EventCallback fnCallback);

        [DllImport("Lib\\Components\\ASTx\\StSdkEx.dll", ExactSpelling = true, EntryPoint = "StSdkEx_11_W", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint STSDKEX_PBSetExOptionW(uint dwOption, string szValue);

		[DllImport("Lib\\Components\\ASTx\\StSdkEx.dll", ExactSpelling = true, EntryPoint = "StSdkEx_14_W", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
		public static extern uint STSDKEX_GetPcLogW(string szEnvType, IntPtr szOutputValue, IntPtr pdwSize, bool bReload);

        #region A.K.E / Initialize
        [DllImport("Lib\\Components\\ASTx\\StSdkEx.dll", ExactSpelling = true, EntryPoint = "StSdkEx_A_8", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint STSDKEX_MkdInitializeW(string szCustomerID, int nInitMode, [MarshalAs(UnmanagedType.FunctionPtr)] PFN_STSDKEX_AKSDK_Callback fnCallback);

        [DllImport("Lib\\Components\\ASTx\\StSdkEx.dll", ExactSpelling = true, EntryPoint = "StSdkEx_A_9", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint STSDKEX_MkdUninitializeW();

        [DllImport("Lib\\Components\\ASTx\\StSdkEx.dll", ExactSpelling = true, EntryPoint = "StSdkEx_A_10", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint STSDKEX_MkdProtectEditControlW(IntPtr hWnd);

        [DllImport("Lib\\Components\\ASTx\\StSdkEx.dll", ExactSpelling = true, EntryPoint = "StSdkEx_A_11", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint STSDKEX_MkdProtectEditControl2W(IntPtr hWnd, uint dwType, uint dwMode, uint dwMaxLength);

        [DllImport("Lib\\Components\\ASTx\\StSdkEx.dll", ExactSpelling = true, EntryPoint = "StSdkEx_A_12", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint STSDKEX_MkdGetTextW(IntPtr hWnd, IntPtr szOutput, IntPtr pdwSize);

        [DllImport("Lib\\Components\\ASTx\\StSdkEx.dll", ExactSpelling = true, EntryPoint = "StSdkEx_A_13", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint STSDKEX_MkdSetTextW(IntPtr hWnd, [In] [MarshalAs(UnmanagedType.LPWStr)] string lpszText);

        [DllImport("Lib\\Components\\ASTx\\StSdkEx.dll", ExactSpelling = true, EntryPoint = "StSdkEx_A_14", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern uint STSDKEX_MkdGetEncTextW(uint /*ENCTYPE*/ CustomCode, IntPtr hWnd, IntPtr /*unsigned char**/ szOutput, IntPtr pdwSize, IntPtr /*unsigned char**/ bzRandom);

        #endregion A.K.E / Initialize

        /// <summary>
        /// Passed as szCustomerID to every start and running check; SDKInitialize refuses to
        /// continue when it is null or empty.
        /// </summary>
        public string m_strCustomerID;
        /// <summary>
        /// Installer location that ASTxInstallNUpdate passes to STSDKEX_InstallW.
        /// </summary>
        public string m_strMasterURL;
        /// <summary>
        /// Empty until SDKInitialize sets it, so StartFunc sends the policy URL only when it runs
        /// after SDKInitialize.
        /// </summary>
        public string m_strPolicyURL;
        /// <summary>
        /// Holds the latest failure text. It also holds event text written from the native callback
        /// and success notes from ASTxInstallNUpdate and SDKInitialize, so read it right after a
        /// call that returned a failure value.
        /// </summary>
        public string LastErrorMessage { get; protected set; }        

        /// <summary>
        /// Only sets defaults and creates the callback delegates; it makes no native call, so
        /// constructing an instance does not load the DLL.
        /// </summary>
        public ASTx()
        {
            m_strPolicyURL = "";
            m_strCustomerID = "YOUR_CUSTOMER_ID";
            m_strMasterURL = "http://safetx.ahnlab.com/master/win/default/all/astx_setup.exe";
            m_bSdkInitialized = false;
            m_bASTxUpdateUiShow = false;
            m_pfnSTSDKEX_EventCallback = new PFN_STSDKEX_EventCallback(STSDKEX_EventCallback);
            m_pfnSTSDKEX_AKSDK_Callback = new PFN_STSDKEX_AKSDK_Callback(STSDKEX_AKSDK_Callback);
        }


        /// <summary>
        /// Maps a native callback code to either a trace of the numeric lParam or a user message.
        /// For message codes it stores the text in LastErrorMessage, traces it and forwards it to
        /// CallBackFunc when one is set. It returns 1 for every code.
        /// </summary>
        public int STSDKEX_EventCallback(int lCode, IntPtr lParam, int lParamSize)
        {
            bool bMsg = false;
            uint dwErrCode;

            switch ((uint)lCode)
            {
                case STSDKEX_PB_CALLBACK_ABNORMAL_MEMORY_ACCESS:
                    bMsg = true;
                    // 메모리에 허가되지 않은 접근이 발생할 경우 발생하는 Callback 코드 입니다.
                    LastErrorMessage = "메모리에 허가되지 않은 접근을 시도했습니다.";
                    break;
                case STSDKEX_PB_CALLBACK_REMOTE_DETECT:
                    bMsg = true;
                    // 원격제어가 감지되었을 때 발생하는 Callback 코드 입니다. 
                    LastErrorMessage = "원격 접근을 감지하였습니다.";
                    break;
                case STSDKEX_PB_CALLBACK_REMOTE_BLOCK:
                    bMsg = true;
                    // 원격제어가 차단되었을 때 발생하는 Callback 코드 입니다. 
                    LastErrorMessage = "원격 접근을 차단하였습니다.";
                    break;
                // This code sets no message and writes no trace, so LastErrorMessage keeps its
                // previous text.
                case STSDKEX_PB_CALLBACK_REMOTE_NOTIFY:
                    // 원격제어 감지를 시도할 때 발생하는 Callback 코드 입니다. 
                    break;
                case STSDKEX_PB_CALLBACK_START:
                    // SDK가 시작되었을 때 발생하는 Callback 코드 입니다.
                    dwErrCode = (uint)(int)lParam;
                    Trace.Write("STSDKEX_PB_CALLBACK_START dwErrCode:" + dwErrCode);
                    break;
                case STSDKEX_PB_CALLBACK_STOP:
                    // SDK가 종료되었을 때 발생하는 Callback 코드 입니다.
                    dwErrCode = (uint)(int)lParam;
                    Trace.Write("STSDKEX_PB_CALLBACK_STOP dwErrCode:" + dwErrCode);
                    break;
                case STSDKEX_PB_CALLBACK_EXCEPTION_PROCESS:
                    // 보호기능 미사용 시 차단되는 프로세스가 감지되었을 때 발생하는 Callback 코드 입니다.
                    dwErrCode = (uint)(int)lParam;
                    Trace.Write("STSDKEX_PB_CALLBACK_EXCEPTION_PROCESS dwErrCode:" + dwErrCode);
                    break;
                case STSDKEX_PB_CALLBACK_PROTECT_PROCESS_INS:
                    // 보호기능 설정상태에서 차단된 프로세스를 실행하려 할 때 발생하는 Callback 코드 입니다.
                    dwErrCode = (uint)(int)lParam;
                    Trace.Write("STSDKEX_PB_CALLBACK_PROTECT_PROCESS_INS dwErrCode:" + dwErrCode);
                    break;
                case STSDKEX_PB_CALLBACK_PROTECT_PROCESS_DEL:
                    // 보호기능 해제상태에서 등록된 프로세스를 종료하려 할 때 발생하는 Callback 코드 입니다.
                    dwErrCode = (uint)(int)lParam;
                    Trace.Write("STSDKEX_PB_CALLBACK_PROTECT_PROCESS_DEL dwErrCode:" + dwErrCode);
                    break;
                case STSDKEX_PB_CALLBACK_EXCEPTION_PROCESS_INS:
                    // 보호기능 설정상태에서 미차단 프로세스를 실행하려고 했을 때 발생하는 Callback 코드 입니다.
                    dwErrCode = (uint)(int)lParam;
                    Trace.Write("STSDKEX_PB_CALLBACK_EXCEPTION_PROCESS_INS dwErrCode:" + dwErrCode);
                    break;
                case STSDKEX_PB_CALLBACK_EXCEPTION_PROCESS_DEL:
                    // 보호기능 해제상태에서 미차단 프로세스를 종료하려고 했을 때 발생하는 Callback 코드 입니다.
                    dwErrCode = (uint)(int)lParam;
                    Trace.Write("STSDKEX_PB_CALLBACK_EXCEPTION_PROCESS_DEL dwErrCode:" + dwErrCode);
                    break;
                case STSDKEX_FW_CALLBACK_START:
                    // 방화벽이 시작됐을 때 발생하는 Callback 코드 입니다.
                    dwErrCode = (uint)(int)lParam;
                    Trace.Write("STSDKEX_FW_CALLBACK_START dwErrCode:" + dwErrCode);
                    break;
                case STSDKEX_FW_CALLBACK_STOP:
                    // 방화벽이 종료됐을 때 발생하는 Callback 코드 입니다.
                    dwErrCode = (uint)(int)lParam;
                    Trace.Write("STSDKEX_FW_CALLBACK_STOP dwErrCode:" + dwErrCode);
                    break;
                // GET_PLUG_STATUS shares the default branch, so it is reported as a problem with
                // its decimal code appended; for 0x00030007 that is lCode:196615.
                case STSDKEX_PB_CALLBACK_GET_PLUG_STATUS:
                default:
                    // 정의되지 않은 Callback 코드
                    bMsg = true;
                    LastErrorMessage = "해킹방지 기능에 문제가 발생했습니다, lCode:" + lCode;
                    break;
            }
            // Only the message branches reach the handler; the lifecycle codes above are traced
            // without calling it.
            if (bMsg == true)
            {
                Trace.Write(LastErrorMessage);
                if (null != CallBackFunc)
                    CallBackFunc(LastErrorMessage);
            }
            return 1;
        }


        /// <summary>
        /// Traces lCode and the lParam error code only when that code is non-zero, and returns 1 in
        /// every case.
        /// </summary>
        public int STSDKEX_AKSDK_Callback(int lCode, IntPtr lParam)
        {
            uint dwErrorCode = 0;

            dwErrorCode = (uint)(int)lParam;
            if (dwErrorCode != 0)
            {
                dwErrorCode = (uint)(int)lParam;
                Trace.Write("STSDKEX_AKSDK_Callback lCode:" + lCode + ", dwError:" + dwErrorCode);
            }
            return 1;
        }

        /// <summary>
        /// A null argument is ignored rather than clearing the handler, so once a handler is set,
        /// this method cannot remove it.
        /// </summary>
        public void setCallBackFunc(del_EventCallback func)
        {
            if (func != null)
                CallBackFunc = func;
        }

        /// <summary>
        /// Runs the installer from m_strMasterURL with its UI shown or hidden. Any status other
        /// than success is reported as an update error with the decimal code; a status of
        /// 0x32A41006, for example, appears as [오류코드 : 849612806].
        /// </summary>
        public bool ASTxInstallNUpdate()
        {
            uint dwRet = STSDKEX_ERROR_SUCCESS;
            uint dwMode = 0;
            if (m_bASTxUpdateUiShow == true)
            {
                dwMode = STSDKEX_UI_MODE_SHOW;
            }
            else
            {
                dwMode = STSDKEX_UI_MODE_HIDE;
            }

            string strUrl =  m_strMasterURL;
            // IntPtr.Zero means no owner window is given to the installer.
            dwRet = STSDKEX_InstallW(dwMode, IntPtr.Zero, strUrl);

            if (dwRet != STSDKEX_ERROR_SUCCESS)
            {
                LastErrorMessage = "업데이트중 오류가 발생했습니다\r\n" + "[오류코드 : " + dwRet.ToString() + "]";
                Trace.Write(LastErrorMessage);
                return false;
            }
            LastErrorMessage = "ASTx 설치가 완료되었습니다.";
            return true;
        }

        /// <summary>
        /// True only for STSDKEX_ERROR_ALREADY_INSTALLED; a status of 0 or any other code gives
        /// false.
        /// </summary>
        public bool CheckInstalled()
        {
            if (STSDKEX_IsInstalled().Equals(STSDKEX_ERROR_ALREADY_INSTALLED))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true at once if already initialized. Otherwise it stops on a not-installed
        /// product or an empty customer id, then sets async mode, the timeout and standalone mode,
        /// each checked. It also turns process scan on and AKE off. Options and the callback are
        /// registered before STSDKEX_Initialize is called.
        /// </summary>
        public bool SDKInitialize()
        {
            uint dwRet = 0;
            if (m_bSdkInitialized)
            {
                LastErrorMessage = "SDKInitialize already initialized";
                return true;
            }
            // This is set before any check, so the policy URL is filled even when initialization
            // then fails.
            m_strPolicyURL = STSDKEX_CUSTOM_POLICY_URL;

            dwRet = STSDKEX_IsInstalled();
            // Only the explicit not-installed code stops here; any other IsInstalled status lets
            // initialization continue.
            if (STSDKEX_ERROR_PRODUCT_NOT_INSTALLED == dwRet)
            {
                LastErrorMessage = "[SDKInitialize] ASTx가 설치되어있지 않습니다.";
                Trace.Write(LastErrorMessage);
                return false;
            }
            if (String.IsNullOrEmpty(m_strCustomerID))
            {
                LastErrorMessage = "[SDKInitialize] CustomerID 아이디가 없습니다.";
                Trace.Write(LastErrorMessage);
                return false;
            }

            dwRet = STSDKEX_SetEnvOptionW(STSDKEX_ENV_OPTION_ASYNC, "on");
            if (dwRet != STSDKEX_ERROR_SUCCESS)
            {
                LastErrorMessage = "[SDKInitialize] 비동기 모드 설정 중 오류가 발생했습니다.\r\n" + "[오류코드 : " + dwRet.ToString();
                Trace.Write(LastErrorMessage);
                return false;
            }

            dwRet = STSDKEX_SetEnvOptionW(STSDKEX_ENV_OPTION_FUNCTIMEOUT, "180000");
            if (dwRet != STSDKEX_ERROR_SUCCESS)
            {
                LastErrorMessage = "[SDKInitialize] 타임아웃 설정 중 오류가 발생했습니다.\r\n" + "[오류코드 : " + dwRet.ToString();
                Trace.Write(LastErrorMessage);
                return false;
            }
            dwRet = STSDKEX_SetEnvOptionW(STSDKEX_ENV_OPTION_STANDALONE, "on");
            if (dwRet != STSDKEX_ERROR_SUCCESS)
            {
                LastErrorMessage = "[SDKInitialize] 독립실행모드 설정 중 오류가 발생했습니다.\r\n" + "[오류코드 : " + dwRet.ToString();
                Trace.Write(LastErrorMessage);
                return false;
            }
            dwRet = STSDKEX_SetEnvOptionW(STSDKEX_ENV_OPTION_PROCESSSCAN, "on");
            dwRet = STSDKEX_SetEnvOptionW(STSDKEX_ENV_OPTION_USEAKE, "off");

            /* Set Callback */
            STSDKEX_SetEventCallback(m_pfnSTSDKEX_EventCallback);

            /* Initialize */
            dwRet = STSDKEX_Initialize();
            if (dwRet != STSDKEX_ERROR_SUCCESS)
            {
                LastErrorMessage = "[SDKInitialize] STSDKEX 초기화 중 오류가 발생했습니다.\r\n" + "[오류코드 : " + dwRet.ToString();
                Trace.Write(LastErrorMessage);
                return false;
            }
            // Set only on full success, so a failed call can be retried and runs every step again.
            m_bSdkInitialized = true;
            return true;
        }

        /// <summary>
        /// Requires SDKInitialize. Starts PB, firewall and PC scan in that order for each true
        /// flag, returning false at the first failure, so later functions are not started. PB is
        /// skipped while Configuration.IsAppModeTest is true, and bPBRemote matters only when PB
        /// starts. Returns true when nothing is requested.
        /// </summary>
        public bool StartASTx(bool bPB, bool bPBRemote, bool bFW, bool bPCScan)
        {
            if (!m_bSdkInitialized)
            {
                LastErrorMessage = "[StartASTx] STSDKEX 초기화가 실행되지 않았습니다.";
                Trace.Write(LastErrorMessage);
                return false;
            }
            uint dwFuncCode = 0;

            //금융보안 모듈은 개발자모드가 실행되면 동작안한다.
            if(bPB == true && Configuration.IsAppModeTest == false)
            {
                // The sub-function mask is set before StartFunc starts PB; its status is not
                // inspected.
                uint dwSubFunc = STSDKEX_PB_ACTIVATE_PROTECT_MEMORY;            // 메모리 해킹방지/보호기능을 활성화 합니다.
                if (bPBRemote == true)
                {
                    dwSubFunc |= STSDKEX_PB_ACTIVATE_BLOCK_REMOTE;
                }
                STSDKEX_PBSetActivateSubFunc(dwSubFunc);
                _bStartPB = true;
                dwFuncCode |= STSDKEX_FUNC_CODE_PB;
                // A failure here returns before the firewall and PC scan flags are looked at.
                if (!StartFunc(STSDKEX_FUNC_CODE_PB))
                    return false;
            }
            
            if (bFW)
            {
                _bStartFW = true;
                dwFuncCode |= STSDKEX_FUNC_CODE_FW;
                if (!StartFunc(STSDKEX_FUNC_CODE_FW))
                    return false;
            }
            if (bPCScan)
            {
                _bStartPCSCAN = true;
                dwFuncCode |= STSDKEX_FUNC_CODE_PCSCAN;
                if (!StartFunc(STSDKEX_FUNC_CODE_PCSCAN))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Starts one function with the instance's customer id and policy URL. Already-started and
        /// the priority-rule refusal both count as success, so true does not show the function is
        /// now running; RunningCheck can confirm that.
        /// </summary>
        public bool StartFunc(uint dwFuncCode)
        {
            uint dwRet = STSDKEX_StartFuncW(m_strCustomerID, dwFuncCode, m_strPolicyURL);
            switch (dwRet) 
            {
                case STSDKEX_ERROR_SUCCESS:
                case STSDKEX_ERROR_FUNCTION_ALREADY_STARTED:
                case STSDKEX_ERROR_NOT_ABLE_BECAUSE_PRIORITY_RULE:
                return true;

                default:
                    // dwFuncCode is formatted in decimal, so PB appears as 4, the firewall as 128
                    // and PC scan as 32768.
                    LastErrorMessage = string.Format("[StartFunc] 기능({0}) 시작중 문제가 발생하였습니다.\r\n[오류코드 : {1}", dwFuncCode, dwRet.ToString());
                    Trace.Write(LastErrorMessage);
                    return false;
            }            
        }

        /// <summary>
        /// Returns 0 when every flagged function is running, -1 if the SDK was never initialized,
        /// and -2 if CheckInstalled is false. It returns -3 at the first flagged function CheckFunc
        /// reports as not running, checking PB, firewall, then PC scan. With no flags set it
        /// returns 0 after the install check.
        /// </summary>
        public int RunningCheck()
        {
            if (!m_bSdkInitialized)
            {
                LastErrorMessage = "[RunningCheck] STSDKEX 초기화가 실행되지 않았습니다.";
                Trace.Write(LastErrorMessage);
                return -1;
            }
            if (!CheckInstalled())
            {
                LastErrorMessage = "[RunningCheck] ASTx가 설치되어있지 않습니다.";
                Trace.Write(LastErrorMessage);
                return -2;
            }
            if(_bStartPB)
            {
                if (!CheckFunc(STSDKEX_FUNC_CODE_PB))
                    return -3;
            }

            if (_bStartFW)
            {
                if (!CheckFunc(STSDKEX_FUNC_CODE_FW))
                    return -3;

            }
            if (_bStartPCSCAN)
            {
                if (!CheckFunc(STSDKEX_FUNC_CODE_PCSCAN))
                    return -3;

            }
            return 0;
        }

        /// <summary>
        /// Only a status of success means running; FUNCTION_NOT_RUNNING and any other status both
        /// return false, but only the latter message includes the code.
        /// </summary>
        public bool CheckFunc(uint dwFuncCode)
        {
            uint dwRet;
            dwRet = STSDKEX_IsRunningFuncW(m_strCustomerID, dwFuncCode);
            if (dwRet == STSDKEX_ERROR_SUCCESS)
                return true;
            else if (STSDKEX_ERROR_FUNCTION_NOT_RUNNING == dwRet)
            {
                LastErrorMessage = "기능(들)이 동작중이지 않습니다.";
                Trace.Write(LastErrorMessage);
                return false;
            }
            else
            {
                LastErrorMessage = "기능(들)이 동작중인지 확인하던중 문제가 발생하였습니다.\r\n" + "[오류코드 : " + dwRet.ToString() + "]";
                Trace.Write(LastErrorMessage);
                return false;
            }
        }

        #region [SDK AKE]

        /// <summary>
        /// The status of STSDKEX_MkdUninitializeW is discarded, so a failure here leaves
        /// LastErrorMessage unchanged.
        /// </summary>
        public void AkUninitialize()
        {
            STSDKEX_MkdUninitializeW();
        }
        #endregion [SDK AKE]


    }

}
