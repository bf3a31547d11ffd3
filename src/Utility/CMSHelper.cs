using System;
using System.Data;
using DRADEREX.Common.Code;
using DRADEREX.Common.Log;
using DRADEREX.Common.Services;
using DRADEREX.Common.ServicePool;
using FAF.BLService.Interface;
using FAF.Common.Utility;
using FAF.Service.ServicePool.Interface;

namespace DRADEREX.Common.Utility
{
    /// <summary>
    /// 서비스권한, 계좌구분, 메뉴권한 점검과 서버로그 전송.
    /// 서비스권한 테이블 (세션의 DT_서비스권한, 메뉴관리자의 "이용자화면권한조회" 결과):
    ///   서비스권한코드 (100001...), 서비스코드 (INSS0001...), 서비스여부 (Y/N),
    ///   서비스상태코드 (DRADEREXCode.CMS.elrenia.서비스상태코드: 0 정상, 1 미가입, 2 미납유예, 3 미납정지...).
    /// 맞춤서비스 테이블 ("기업별맞춤서비스권한정보조회" 결과): 맞춤서비스코드 (B00001...), 맞춤서비스사용여부 (Y/N).
    /// 계좌번호의 앞 세자리가 과목이다: 100-165 유동성(원화), 180-185 외화, 186-188 골드,
    /// 200-249 정기예금, 250-259 수익증권, 260-299 신탁, 300-379 원화대출, 380-399 외화대출
    /// (특수과목: 164 CMA종금, 165 당좌거래보증금, 185 멀티플외화정기예금, 321 할인어음).
    /// </summary>
    public static class CMSHelper
    {
        #region 서비스권한

        /// <summary>서비스권한코드의 서비스상태코드 (행이 없으면 미가입)</summary>
        public static int GetServiceStatus(DataTable dt, string szServiceAuthCode)
        {
            return 서비스상태(dt, "서비스권한코드", szServiceAuthCode);
        }

        /// <summary>서비스코드(서비스정책코드)의 서비스상태코드 (행이 없으면 미가입)</summary>
        public static int GetServiceStatusByServiceCode(DataTable dt, string szServiceCode)
        {
            return 서비스상태(dt, "서비스코드", szServiceCode);
        }

        /// <summary>정상 또는 미납유예이면 이용할 수 있다.</summary>
        public static bool IsServiceAvailable(DataTable dt, string szServiceAuthCode)
        {
            int status = GetServiceStatus(dt, szServiceAuthCode);
            return status == DRADEREXCode.CMS.elrenia.서비스상태코드.정상
                || status == DRADEREXCode.CMS.elrenia.서비스상태코드.미납유예;
        }

        /// <summary>미납유예 또는 미납정지</summary>
        public static bool IsServiceUnpaid(DataTable dt, string szServiceAuthCode)
        {
            int status = GetServiceStatus(dt, szServiceAuthCode);
            return status == DRADEREXCode.CMS.elrenia.서비스상태코드.미납유예
                || status == DRADEREXCode.CMS.elrenia.서비스상태코드.미납정지;
        }

        /// <summary>서비스코드의 서비스여부가 'Y'인 행이 있는지</summary>
        public static bool IsServiceAvailableAUX(DataTable dt, string szServiceCode)
        {
            return 행(dt, "서비스코드", szServiceCode, "서비스여부") != null;
        }

        /// <summary>맞춤서비스코드의 맞춤서비스사용여부가 'Y'인 행이 있는지</summary>
        public static bool IsCustServiceAvailable(DataTable dt, string szServiceCode)
        {
            return 행(dt, "맞춤서비스코드", szServiceCode, "맞춤서비스사용여부") != null;
        }

        private static int 서비스상태(DataTable dt, string keyColumn, string code)
        {
            DataRow r = 행(dt, keyColumn, code, null);
            int status;
            if (r == null || !int.TryParse(getDataToString(r, "서비스상태코드"), out status))
                return DRADEREXCode.CMS.elrenia.서비스상태코드.미가입;
            return status;
        }

        /// <summary>keyColumn = code 인 첫 행 (flagColumn 이 있으면 그 값이 'Y'인 행)</summary>
        private static DataRow 행(DataTable dt, string keyColumn, string code, string flagColumn)
        {
            if (dt == null || string.IsNullOrEmpty(code) || !dt.Columns.Contains(keyColumn)) return null;
            if (flagColumn != null && !dt.Columns.Contains(flagColumn)) return null;
            string filter = keyColumn + "='" + code.Replace("'", "''") + "'";
            if (flagColumn != null) filter += " AND " + flagColumn + "='Y'";
            DataRow[] rows = dt.Select(filter);
            return rows.Length == 0 ? null : rows[0];
        }

        #endregion

        #region 계좌구분

        /// <summary>
        /// 계좌번호의 과목으로 계좌유형코드 (DRADEREXCode.CMS.은행.계좌.유형.코드)를 구한다.
        /// 과목을 알 수 없으면 "".
        /// </summary>
        public static string GetAcctTypeIdByRALDATECAcctNo(string szAcctNo)
        {
            int n = 과목(szAcctNo);
            if (n == 165) return DRADEREXCode.CMS.은행.계좌.유형.코드.당좌예금;
            if (n >= 100 && n <= 164) return DRADEREXCode.CMS.은행.계좌.유형.코드.일반예금;
            if (n >= 180 && n <= 185) return DRADEREXCode.CMS.은행.계좌.유형.코드.외화예금;
            if (n >= 186 && n <= 188) return DRADEREXCode.CMS.은행.계좌.유형.코드.골드예금;
            if (n >= 200 && n <= 249) return DRADEREXCode.CMS.은행.계좌.유형.코드.정기예금;
            if (n >= 250 && n <= 259) return DRADEREXCode.CMS.은행.계좌.유형.코드.수익증권;
            if (n >= 260 && n <= 299) return DRADEREXCode.CMS.은행.계좌.유형.코드.신탁;
            if (n == 321) return DRADEREXCode.CMS.은행.계좌.유형.코드.어음;
            if (n >= 300 && n <= 379) return DRADEREXCode.CMS.은행.계좌.유형.코드.원화대출;
            if (n >= 380 && n <= 399) return DRADEREXCode.CMS.은행.계좌.유형.코드.외화대출;
            return string.Empty;
        }

        public static bool IsSHB할인어음계좌(string szAcctNo)
        {
            return 과목(szAcctNo).ToString() == DRADEREXCode.CMS.elrenia.계좌.특수과목.코드.할인어음;
        }

        public static bool IsSHBCMA종금계좌(string szAcctNo)
        {
            return 과목(szAcctNo).ToString() == DRADEREXCode.CMS.elrenia.계좌.특수과목.코드.CMA종금;
        }

        /// <summary>원화 유동성 (입출금이 자유로운) 계좌: 과목 100-165</summary>
        public static bool IsSHB유동성계좌(string szAcctNo)
        {
            int n = 과목(szAcctNo);
            return n >= 100 && n <= 165;
        }

        /// <summary>외화 유동성 계좌: 과목 180-184 (185 멀티플외화정기예금은 제외)</summary>
        public static bool IsSHB유동성외화계좌(string szAcctNo)
        {
            int n = 과목(szAcctNo);
            return n >= 180 && n <= 184;
        }

        /// <summary>계좌번호 (하이픈 등 제외) 앞 세자리; 세자리가 안되면 0</summary>
        private static int 과목(string szAcctNo)
        {
            if (string.IsNullOrEmpty(szAcctNo)) return 0;
            string digits = string.Empty;
            foreach (char c in szAcctNo)
            {
                if (c >= '0' && c <= '9') digits += c;
                if (digits.Length == 3) return int.Parse(digits);
            }
            return 0;
        }

        #endregion

        /// <summary>없는 컬럼이나 DBNull 이면 ""</summary>
        public static string getDataToString(DataRow dr, string col)
        {
            return DataHelper.getDataToString(dr, col);
        }

        /// <summary>
        /// 서버에 메뉴권한을 묻는다. 응답이 오류가 아니면 true, 오류이면 msg 에 응답 메세지.
        /// </summary>
        public static bool 메뉴권한체크(IBLService bls, string menuCode, string 권한체크제외, out string msg)
        {
            msg = string.Empty;
            DRADEREXServiceCommand cmd = bls == null ? null : DRADEREXServiceCommand.SVCMD메뉴권한(bls, KeyGenerator.New(), null, menuCode);
            IServiceProcessor sp = cmd == null ? null : bls.I_SVPRP.CreateServiceProcessor(DRADEREXServiceProcessorProvider.Type.No);
            if (sp == null)
            {
                msg = "메뉴권한을 확인할 수 없습니다.";
                return false;
            }
            if (!string.IsNullOrEmpty(권한체크제외)) ((FAF.Services.Data.RALDATECDataSender)cmd.Sender).MAIN["권한체크제외"] = 권한체크제외;

            sp.Add(cmd);
            sp.Execute();
            if (!cmd.ResultIsError) return true;

            msg = cmd.ResultMessage;
            return false;
        }

        public static void OnSendServerLog_Error(string code, string text)
        {
            RALDATECLog.SendServerLog_Error(code, text);
        }
    }
}
