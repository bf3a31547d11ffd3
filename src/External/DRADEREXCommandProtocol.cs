using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Diagnostics;
using System.Xml;
using DRADEREX.Common.Application;
using DRADEREX.Common.Interface;
using FAF.Common.Data;
using FAF.Common.Profile;
using FAF.Common.Systems;

namespace DRADEREX.Common.External
{
    public class DRADEREXCommandProtocol
    {
        #region URIScheme

        public static class URIScheme
        {
            /// <summary>
            /// ParseUri compares this against the lower-cased URI scheme, so it must stay lower
            /// case.
            /// </summary>
            public static readonly string ECP = "ecp";
        }
        #endregion

        #region COMMAND

        /// <summary>
        /// These codes are sent as the URI host. ParseUri upper-cases the host, so codes are
        /// matched in upper case; digits are unaffected.
        /// </summary>
        public static class COMMAND
        {
            public static readonly string INSL로그인 = "1000";
            public static readonly string INSL로그아웃 = "1001";
            public static readonly string INSL메뉴실행 = "2000";
            public static readonly string INSL서비스_전자세금계산서조회_엑셀저장 = "7001";
            public static readonly string INSL메인표시 = "8001";
            public static readonly string INSL메인숨김 = "8002";
            public static readonly string INSL캡션표시 = "8003";
            public static readonly string INSL캡션숨김 = "8004";

            public static readonly string INSL툴바표시 = "8005";
            public static readonly string INSL툴바숨김 = "8006";
            public static readonly string INSL상태바표시 = "8007";
            public static readonly string INSL상태바숨김 = "8008";
            public static readonly string INSL스킨변경 = "8009";

            public static readonly string INSL화면잠금 = "8010";
            public static readonly string INSL화면잠금대기시간 = "8011";

            public static readonly string 통지 = "9000";
        }
        #endregion

        #region RCODE

        public static class RCODE
        {
            /// <summary>
            /// 성공
            /// </summary>
            public static readonly string 성공 = "R000";

            /// <summary>
            /// 정보
            /// </summary>
            public static readonly string 정보 = "R001";

            /// <summary>
            /// 오류
            /// </summary>
            public static readonly string 오류 = "R002";
        }
        #endregion

        #region NOTIFICATION

        public static class NOTIFICATION
        {
            public static readonly string 은행계좌목록전송완료 = "1001";
            public static readonly string 은행계좌거래내역전송완료 = "1002";

            public static readonly string 은행대량이체목록수신요청 = "1101";
            public static readonly string 은행대량이체목록수신응답 = "1101";
            public static readonly string 은행대량이체처리결과전송완료 = "1102";

            public static readonly string 카드목록전송완료 = "2001";
            public static readonly string 카드승인내역전송완료 = "2002";

            public static readonly string INSL프로그램시작 = "9001";
            public static readonly string INSL프로그램종료 = "9002";
            public static readonly string INSL로그아웃 = "9003";

            public static class 응답코드
            {
                /// <summary>
                /// 성공
                /// </summary>
                public static readonly string 성공 = "000";

                /// <summary>
                /// 지급계좌번호불일치
                /// </summary>
                public static readonly string 지급계좌번호불일치 = "001";

                /// <summary>
                /// 지급계좌없음
                /// </summary>
                public static readonly string 지급계좌없음 = "002";

                /// <summary>
                /// 수신데이터오류
                /// </summary>
                public static readonly string 수신데이터오류 = "003";

                /// <summary>
                /// 입금은행코드오류
                /// </summary>
                public static readonly string 입금은행코드오류 = "004";

                /// <summary>
                /// ERP연동설정오류
                /// </summary>
                public static readonly string ERP연동설정오류 = "100";
            }
        }

        #endregion
        //----------------------------------------------------------------------------*
        // PRIVATE VARIABLES
        private static string AppPath = string.Empty;
        //----------------------------------------------------------------------------*
        private IApplication I_APP { get; set; }

        /// <summary>
        /// I_APP must be set before its main form handle is read. The command table must exist
        /// before RegisterCommand is called. AppPath is static and shared, and writeLogFile builds
        /// its folder from it.
        /// </summary>
        public DRADEREXCommandProtocol(IApplication i_app)
        {
            I_APP = i_app;
            this.SetECPHandle(I_APP.I_BLS.I_SCM.ApplicationMainForm.Handle);
            this.CommandDictionary = new Dictionary<string, CommandFunction>();
            AppPath = Configuration.AppDirectory;
        }

        //----------------------------------------------------------------------------*
        // PRIVATE METHODS
        //----------------------------------------------------------------------------*
        private static void writeLogFile(string sLog)
        {
            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                var logPath = new StringBuilder();

                // While AppPath is still empty because no instance has been constructed, the path
                // becomes "\LOG", a folder at the root of the current drive.
                logPath.Append($"{AppPath}");
                logPath.Append("\\LOG");

                DirectoryInfo di = new DirectoryInfo(logPath.ToString());
                if (di.Exists == false) di.Create();

                logPath.Append("\\얼마에요ERP.log");

                // FileShare.None means a second writer at the same moment gets an IOException. The
                // catch below only traces it, so that log entry is lost.
                fs = new FileStream(logPath.ToString(), FileMode.Append, FileAccess.Write, FileShare.None);
                if (!fs.CanWrite)
                {
                    Trace.WriteLine("Evvano 디버그 로그 생성중 예외발생\n현재 스트림이 쓰기를 지원하지 않습니다.");
                    return;
                }

                // Every entry starts with a header line holding the time to the millisecond, for
                // example ">>>> LOGTIME 14:05:09 123 <<<<".
                sLog = ">>>> LOGTIME " + DateTime.Now.ToString("HH:mm:ss fff") + " <<<<\r\n" + sLog;
                sw = new StreamWriter(fs);
                sw.WriteLine(sLog);
                sw.Flush();
            }
            catch (Exception ex)
            {
                Trace.WriteLine("디버그 로그 생성중 예외발생\n" + ex.Message);
            }
            finally
            {
                // The writer is closed before the stream, and both are closed even when an
                // exception skipped the write.
                if (sw != null) sw.Close();
                if (fs != null) fs.Close();
            }
        }

        //----------------------------------------------------------------------------*
        // PUBLIC METHODS
        public void SetECPHandle(IntPtr hWnd)
        {
            try
            {
                FAF.Common.Profile.Registry reg = new FAF.Common.Profile.Registry(Microsoft.Win32.Registry.LocalMachine, Configuration.AppRegistryKey);
                // Stores the handle under value name "ECPHandle" in the application's key under
                // HKEY_LOCAL_MACHINE; any failure is only traced.
                reg.SetValue(String.Empty, "ECPHandle", hWnd);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
        }

        private static IntPtr GetECPHandle()
        {
            const string KEY_HOWMUCH_HKLM_CURRENTUSER = @"Software\\iquest\\HowMuch3E";
            // Reads value "MainHandle" from a fixed key under HKEY_CURRENT_USER, which is not the
            // key written by SetECPHandle.
            FAF.Common.Profile.Registry regMainHandle = new FAF.Common.Profile.Registry(Microsoft.Win32.Registry.CurrentUser, KEY_HOWMUCH_HKLM_CURRENTUSER);
            object oMainHandle = regMainHandle.GetValue(string.Empty, "MainHandle");
            if (oMainHandle == null)
                return IntPtr.Zero;
            try
            {
                // A missing value gives IntPtr.Zero. A non-string value becomes null through "as",
                // so long.Parse throws and the empty catch returns IntPtr.Zero. Text that is not a
                // decimal number ends the same way.
                return (IntPtr)long.Parse(oMainHandle as string);
            }
            catch
            { }
            return IntPtr.Zero;
        }

        //----------------------------------------------------------------------------*
        public static int ParseUri(string szUri, out string CommandCode, out GeneralDictionary gdParams, out GeneralDictionary gdXmlParams)
        {
            // The outputs are set first, so callers get empty, non-null values even when -1 or -90
            // is returned.
            CommandCode = string.Empty;
            gdParams = new GeneralDictionary();
            gdXmlParams = new GeneralDictionary();

            try
            {
                var u = new UriBuilder(szUri);
                string scheme = u.Scheme.ToLower();
                string host = u.Host;
                string query = u.Query;

                // Any other scheme returns -1; 0 means success, and -90 means an exception during
                // parsing.
                if (scheme != (URIScheme.ECP)) return -1;

                CommandCode = host.ToUpper();

                if (query.Length > 0) query = query.Substring(1);

                string[] p = query.Split('&');

                foreach (var param in p)
                {
                    var tokens = param.Split('=');

                    // A piece without "=" is skipped, such as the empty piece left by the trailing
                    // "&" that GenerateUri writes. Text after a second "=" is dropped, which is
                    // why values must arrive with "=" escaped.
                    if (tokens.Length < 2)
                    {
                        continue;
                    }

                    var pname = System.Uri.UnescapeDataString((tokens[0]));
                    var pvalue = System.Uri.UnescapeDataString((tokens[1]));

                    // The name is matched without regard to case, and its value is parsed as XML
                    // instead of being stored.
                    if (pname.ToLower().Equals("xmlparams"))
                    {
                        var doc = new XmlDocument();
                        // With no resolver set, external entities and DTDs referenced by the XML
                        // are not fetched.
                        doc.XmlResolver = null;
                        // Malformed XML throws, and the whole call returns -90.
                        doc.LoadXml(pvalue);

                        var rootElement = doc.DocumentElement;
                        // "//params" finds params elements anywhere in the document, the root
                        // included. Each child's name becomes a key and its value attribute
                        // becomes the value. A child without a value attribute throws, and the
                        // call returns -90.
                        var pNodes = rootElement.SelectNodes("//params");

                        foreach (XmlNode pNode in pNodes)
                        {
                            foreach (XmlNode childNode in pNode.ChildNodes)
                                gdXmlParams[childNode.Name] = childNode.Attributes["value"].Value;
                        }
                    }
                    else
                    {
                        gdParams[pname] = pvalue;
                    }
                }
                return 0;
            }
            catch (Exception e)
            {
                writeLogFile("명령어 분석중 오류 : " + e.ToString());
                Trace.WriteLine(e.ToString());
                return -90;
            }
        }

        public static string GenerateUri(string CommandCode, GeneralDictionary gdParams, GeneralDictionary gdXmlParams)
        {
            var sb = new StringBuilder();

            sb.Append(URIScheme.ECP + "://" + CommandCode + "?");

            if (gdParams != null)
            {
                string sValue;
                foreach (string sKey in gdParams.Keys)
                {
                    sValue = gdParams.ValueString(sKey);
                    sb.Append(System.Uri.EscapeDataString(sKey) + "=" + System.Uri.EscapeDataString(sValue) + "&");
                }
            }

            if (gdXmlParams != null && gdXmlParams.Count > 0)
            {
                var sbXml = new StringBuilder();

                // XML parameters go into one params element, with one child per key and the value
                // in a single-quoted value attribute. The block is escaped into a single xmlparams
                // pair that ParseUri reads back. Keys become element names as given, so they must
                // be valid XML names.
                sbXml.AppendLine("<?xml version='1.0' encoding='euc-kr' ?>");
                sbXml.AppendLine("<params>");
                foreach (string sKey in gdXmlParams.Keys)
                {
                    sbXml.AppendLine(string.Format("<{0} value='{1}'/>", sKey, EncodeXMLString(gdXmlParams.ValueString(sKey))));
                }
                sbXml.AppendLine("</params>");

                sb.Append(System.Uri.EscapeDataString("xmlparams") + "=" + System.Uri.EscapeDataString(sbXml.ToString()));
            }

            return sb.ToString();
        }

        private static string EncodeXMLString(string szValue)
        {
            // "&" is replaced first so that the "&" in entities added by the later replacements is
            // not escaped a second time.
            szValue = szValue.Replace("&", "&amp;");
            szValue = szValue.Replace("<", "&lt;");
            szValue = szValue.Replace(">", "&gt;");
            szValue = szValue.Replace("'", "&apos;");
            szValue = szValue.Replace("\"", "&quot;");
            return szValue;
        }

        //----------------------------------------------------------------------------*
        // DELEGATE
        //----------------------------------------------------------------------------*
        public delegate int CommandFunction(GeneralDictionary gdParams, GeneralDictionary gdXmlParams);

        protected Dictionary<string, CommandFunction> CommandDictionary
        {
            get;
            set;
        }

        public void RegisterCommand(string CommandCode, CommandFunction Function)
        {
            // A null or empty code, or a null delegate, is ignored without error. Registering the
            // same code twice throws from Dictionary.Add.
            if (String.IsNullOrEmpty(CommandCode) || Function == null)
                return;
            this.CommandDictionary.Add(CommandCode, Function);
        }

        /// <summary>
        /// Returns the delegate's own result, -999 when no delegate is registered for the code, or
        /// -90 when the lookup or the delegate throws. A null gdParams is replaced by an empty
        /// dictionary, but gdXmlParams is passed as given.
        /// </summary>
        public virtual int Execute(string CommandCode, GeneralDictionary gdParams, GeneralDictionary gdXmlParams)
        {
            try
            {
                CommandFunction commandFunction = null;

                writeLogFile("명령어 코드 : " + CommandCode);

                // The lookup uses the dictionary's default comparer, so the code must match the
                // registered string exactly, including case.
                if (CommandDictionary.TryGetValue(CommandCode, out commandFunction))
                {
                    if (gdParams == null)
                        gdParams = new GeneralDictionary();
                    return commandFunction(gdParams, gdXmlParams);
                }
                else
                {
                    writeLogFile("정의되지 않은 명령어");
                    return -999;
                }
            }
            catch (Exception e)
            {
                writeLogFile("명령어 실행중 오류 : " + e.ToString());
                Trace.WriteLine(e.ToString());
                return -90;
            }
        }

        /// <summary>
        /// Returns true only when parsing and execution both return 0; the closing log lines are
        /// written only on success.
        /// </summary>
        public bool RecvIPCMessage(string uri)
        {
            writeLogFile("요청URI : " + uri);

            writeLogFile("명령어 분석 시작");
            string CommandCode;
            GeneralDictionary gdParams, gdXmlParams;
            if (ParseUri(uri, out CommandCode, out gdParams, out gdXmlParams) != 0)
                return false;
            writeLogFile("명령어 분석 종료");

            writeLogFile("명령어 실행 시작");
            if (Execute(CommandCode, gdParams, gdXmlParams) != 0)
                return false;
            writeLogFile("명령어 실행 종료");

            return true;
        }

        public static bool SendIPCMessage(string CommandCode, GeneralDictionary gdParams, GeneralDictionary gdXmlParams)
        {
            var hWnd = GetECPHandle();

            // A zero handle, or one that no longer names a window, makes the send fail without
            // being attempted.
            if (hWnd == IntPtr.Zero || !WinAPI.IsWindow(hWnd)) return false;

            var szUri = GenerateUri(CommandCode, gdParams, gdXmlParams);

            if (string.IsNullOrEmpty(szUri)) return false;

            // The return value of this call is not used, so true only means the message was handed
            // to the window.
            WinAPI.SendMessageCopyData(hWnd, szUri);

            return true;
        }

        //----------------------------------------------------------------------------
        public static int 통지(string NotiCd, GeneralDictionary gdXmlParams)
        {
            // Sends the code as the noti_cd parameter of COMMAND.통지, and returns 0 whether or not
            // SendIPCMessage managed to send it.
            var gdParams = new GeneralDictionary();
            gdParams["noti_cd"] = NotiCd;
            SendIPCMessage(COMMAND.통지, gdParams, gdXmlParams);
            return 0;
        }
    }
}
