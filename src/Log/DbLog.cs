#region using...

using System.Data;
using DRADEREX.Common.Session;
using FAF.BLService.Interface;
using FAF.Common.Data;

#endregion

namespace DRADEREX.Common.Log
{
    /// <summary>
    ///     DB로그 등록 클래스
    /// </summary>
    public static class DbLog
    {
        #region 공용변수

        //---------------------------------------------------*
        // 실행결과
        static GeneralDictionary _gdResult;

        #endregion

        #region  은행 로그

        /// <summary>
        ///     입력받은 메시지를 DB로그 테이블에 등록한다.
        /// </summary>
        /// <param name="bls">            FAF.BLService.BLService 객체 </param>
        /// <param name="logLevel">       로그레벨</param>
        /// <param name="logMessage">     로그메시지</param>
        /// <param name="sRALDATEC">           session정보</param>
        public static void Write(IBLService bls, LogLevel logLevel, string logMessage, IBFSessionRALDATEC sRALDATEC = null)
        {
            // A null service drops the entry without error, so callers need no guard.
            if (null == bls)
                return;

            var gd = new GeneralDictionary();
            //---------------------------------------------------*
            // local변수
            gd["로그레벨"] = logLevel;
            gd["메세지"] = logMessage;
            // The session may be null, which is the default for every wrapper except 스케줄러. The key
            // is passed either way.
            gd["현재당행세션"] = sRALDATEC;
            // The return code is ignored. The result lands in the shared static _gdResult, which
            // every call overwrites and nothing here reads.
            bls.Execute("DB로그등록", gd, out _gdResult);
        }

        #endregion

        #region  추적 로그

        /// <summary>
        /// 추적 로그를 등록한다.
        /// </summary>
        /// <param name="bls"></param>
        /// <param name="sz이용자ID"></param>
        /// <param name="sz상태여부"></param>
        /// <param name="xmlLog"></param>
        public static void LogTracker(
            IBLService bls,
            string sz이용자ID,
            string sz상태여부,
            string xmlLog)
        {
            // Screen code and name come from application-wide state, so the entry records
            // whichever screen was current at call time.
            string sz이용자화면코드 = Application.ApplicationResources.currentScreenCode;
            string sz이용자화면명 = Application.ApplicationResources.currentScreenName;

            var gd = new GeneralDictionary();
            var ds = new DataSet();

            // bls must not be null here; unlike Write there is no early return. The session chain
            // below is also dereferenced without checks.
            var ss = SessionHelper.ActiveUserSession(bls.I_SSM);

            gd.Add("bank_user_id", ss.RALDATEC.IBFSession.BANK_USER_ID);
            gd.Add("contract_id", ss.RALDATEC.IBFSession.CONTRACT_ID);
            gd.Add("local_ip", Application.Configuration.LocalIP);
            // Example: user ID "user01" and state "Y" give "[ user01 ] Y".
            gd.Add("log_message", "[ " + sz이용자ID + " ] " + sz상태여부);
            gd.Add("config_info", xmlLog);
            gd.Add("menu_id", sz이용자화면코드);
            gd.Add("menu_name", sz이용자화면명);

            LogExecute(bls, gd);
        }

        /// <summary>
        /// 입력된 정보로 추적 로그를 추가합니다.
        /// </summary>
        public static int LogExecute(IBLService bls, GeneralDictionary gd)
        {
            // Returns the service's code unchanged. The result dictionary again goes to the shared
            // _gdResult.
            var nReturn = bls.Execute("TrackLogWrite", gd, out _gdResult);

            return nReturn;
        }

        #endregion

        #region LOG 전용 함수

        /// <summary>
        ///     디버그 로그
        ///     로그파일을 작성하고자 할 경우 간단히 호출할수 있도록 썼다.
        /// </summary>
        /// <param name="bls"></param>
        /// <param name="logMessage"></param>
        public static void 디버그(IBLService bls, string logMessage)
        {
            // The level wrappers differ only in the LogLevel they pass. Only 스케줄러 forwards a
            // session.
            Write(bls, LogLevel.디버그, logMessage);
        }

        /// <summary>
        ///     정보 로그
        ///     로그파일을 작성하고자 할 경우 간단히 호출할수 있도록 썼다.
        /// </summary>
        /// <param name="bls"></param>
        /// <param name="logMessage"></param>
        public static void 정보(IBLService bls, string logMessage)
        {
            Write(bls, LogLevel.정보, logMessage);
        }

        /// <summary>
        ///     경고 로그
        ///     로그파일을 작성하고자 할 경우 간단히 호출할수 있도록 썼다.
        /// </summary>
        /// <param name="bls"></param>
        /// <param name="logMessage"></param>
        public static void 경고(IBLService bls, string logMessage)
        {
            Write(bls, LogLevel.경고, logMessage);
        }

        /// <summary>
        ///     오류 로그
        ///     로그파일을 작성하고자 할 경우 간단히 호출할수 있도록 썼다.
        /// </summary>
        /// <param name="bls"></param>
        /// <param name="logMessage"></param>
        public static void 오류(IBLService bls, string logMessage)
        {
            Write(bls, LogLevel.오류, logMessage);
        }

        /// <summary>
        ///     치명적오류 로그
        ///     로그파일을 작성하고자 할 경우 간단히 호출할수 있도록 썼다.
        /// </summary>
        /// <param name="bls"></param>
        /// <param name="logMessage"></param>
        public static void 치명적오류(IBLService bls, string logMessage)
        {
            Write(bls, LogLevel.치명적오류, logMessage);
        }

        /// <summary>
        ///     chek로그
        ///     로그파일을 작성하고자 할 경우 간단히 호출할수 있도록 썼다.
        /// </summary>
        /// <param name="bls"></param>
        /// <param name="logMessage"></param>
        public static void 체크로그(IBLService bls, string logMessage)
        {
            Write(bls, LogLevel.체크로그, logMessage);
        }

        /// <summary>
        ///     공통업무 로그
        ///     로그파일을 작성하고자 할 경우 간단히 호출할수 있도록 썼다.
        /// </summary>
        /// <param name="bls"></param>
        /// <param name="logMessage"></param>
        public static void 공통업무(IBLService bls, string logMessage)
        {
            Write(bls, LogLevel.공통업무, logMessage);
        }

        /// <summary>
        ///     이체 로그
        ///     로그파일을 작성하고자 할 경우 간단히 호출할수 있도록 썼다.
        /// </summary>
        /// <param name="bls"></param>
        /// <param name="logMessage"></param>
        public static void 이체(IBLService bls, string logMessage)
        {
            Write(bls, LogLevel.이체, logMessage);
        }

        /// <summary>
        ///     집금 로그
        ///     로그파일을 작성하고자 할 경우 간단히 호출할수 있도록 썼다.
        /// </summary>
        /// <param name="bls"></param>
        /// <param name="logMessage"></param>
        public static void 집금(IBLService bls, string logMessage)
        {
            Write(bls, LogLevel.집금, logMessage);
        }

        /// <summary>
        ///     스케줄러 로그
        ///     로그파일을 작성하고자 할 경우 간단히 호출할수 있도록 썼다.
        /// </summary>
        /// <param name="bls"></param>
        /// <param name="logMessage"></param>
        public static void 스케줄러(IBLService bls, string logMessage, IBFSessionRALDATEC sRALDATEC = null)
        {
            // This is the one wrapper that passes a caller's session through to Write.
            Write(bls, LogLevel.스케줄러, logMessage, sRALDATEC);
        }

        /// <summary>
        ///     외부ERP 로그
        ///     로그파일을 작성하고자 할 경우 간단히 호출할수 있도록 썼다.
        /// </summary>
        /// <param name="bls"></param>
        /// <param name="szLog"></param>
        public static void 외부ERP(IBLService bls, string szLog)
        {
            Write(bls, LogLevel.외부ERP, szLog);
        }

        /// <summary>
        ///     펌뱅킹 로그
        ///     로그파일을 작성하고자 할 경우 간단히 호출할수 있도록 썼다.
        /// </summary>
        /// <param name="bls"></param>
        /// <param name="szLog"></param>
        public static void 펌뱅킹(IBLService bls, string szLog)
        {
            Write(bls, LogLevel.펌뱅킹, szLog);
        }

        /// <summary>
        /// 웹서버 로그
        /// </summary>
        /// <param name="bls"></param>
        /// <param name="logMessage"></param>
        public static void 웹서버(IBLService bls, string logMessage)
        {
            Write(bls, LogLevel.웹서버, logMessage);
        }

        /// <summary>
        /// 기타 로그
        /// </summary>
        /// <param name="bls"></param>
        /// <param name="szLog"></param>
        public static void 기타(IBLService bls, string szLog)
        {
            Write(bls, LogLevel.기타, szLog);
        }
        #endregion
    }
}
