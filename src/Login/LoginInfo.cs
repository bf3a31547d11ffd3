/*
 * Plain data holders for one login: how the user signed in, certificate and account credentials,
 * and two nested records. One record holds banking contract details and the other holds ERP
 * company and employee codes. Every string starts as an empty string rather than null, except the
 * user table, which stays null until assigned.
 */
using System.Data;

namespace DRADEREX.Common.Login
{
    public class LoginInfo
    {
        public string LoginType = "0"; //0 : 공인인증, 1: ERP계정

        /// <summary>
        /// 법인번호
        /// </summary>
        public string 법인번호 = string.Empty;

        /// <summary>
        /// 사업자번호
        /// </summary>
        public string 사업자번호 = string.Empty;

        /// <summary>
        /// IDX_NM
        /// </summary>
        public string CertName = string.Empty;

        /// <summary>
        /// SIGN_PW
        /// </summary>
        public string CertPwd = string.Empty;

        /// <summary>
        /// IDX_EXPR_DT
        /// </summary>
        public string CertExpDate = string.Empty;

        /// <summary>
        /// IDX_PARh
        /// </summary>
        public string CertDir = string.Empty;

        public string UID = string.Empty;
        public string UserIDType = string.Empty;

        public string UserID = string.Empty;
        public string UserPwd = string.Empty;

        public string RHUserGubun = string.Empty;

        /// <summary>
        /// Each LoginInfo creates its own CMS and ERP records, so they are never null on a fresh
        /// object.
        /// </summary>
        public BL_CMSInfo CMS = new BL_CMSInfo();

        public BL_ERPInfo ERP = new BL_ERPInfo();
    }

    public class BL_CMSInfo
    {
        public string 기업번호 = string.Empty;
        public string 기업계약아이디 = string.Empty;
        public string 전화번호 = string.Empty;
        public string 은행이용자아이디 = string.Empty;

        public string 법인번호 = string.Empty; 
        public string 사업자번호 = string.Empty;

        public string 회사명 = string.Empty;
        public string 고객명 = string.Empty;

        /// <summary>
        /// Limits are kept as strings, so any arithmetic needs parsing first, and an unset limit is
        /// an empty string rather than zero.
        /// </summary>
        public string 일회이체한도 = string.Empty;
        public string 일일이체한도 = string.Empty;

        public string 일회외화한도 = string.Empty;
        public string 일일외화한도 = string.Empty;

        public string 상품구분 = string.Empty;
        public string 수수료미납여부 = string.Empty;

        public string 다단계여부 = string.Empty;
        public string 보안관리자여부 = string.Empty;
        public string 승인권자여부 = string.Empty;

        public DataTable DT_이용자정보 = null;
    }

    public class BL_ERPInfo
    {
        public string 회사코드 = string.Empty;
        public string 사원코드 = string.Empty;
    }
}
