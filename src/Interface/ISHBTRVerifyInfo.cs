using System.ComponentModel.DataAnnotations;
using System.Data;

namespace DRADEREX.Common.Interface
{
    /// <summary>
    /// OTP 인증Control Interface
    /// </summary>
    public interface ISHBTRVerifyInfo
    {
        #region 속성

        /// <summary>
        /// 속성 : 신규거래인지 확인
        /// </summary>
        bool IsNewTrx
        {
            // Marks a new transaction rather than one being processed from an existing approval
            // list.
            get;
            set;
        }

        /// <summary>
        /// 속성 : 결재처리구분
        /// </summary>
        string SubmitGbn
        {
            get;
            set;
        }

        /// <summary>
        /// 속성 : 서명여부
        /// </summary>
        string AuthGbn
        {
            get;
            set;
        }

        /// <summary>
        /// 속성 : 단일다중여부
        /// </summary>
        string SingMultiYn
        {
            get;
            set;
        }

        /// <summary>
        /// 속성 : 결재자명
        /// </summary>
        string UserName
        {
            get;
            set;
        }

        /// <summary>
        /// 속성 : 목록번호(複)
        /// </summary>
        string 목록번호
        {
            // List number, which can hold several entries as its summary marks; set2CHARS sets it
            // along with the phone number for the two-channel ARS check.
            get;
            set;
        }

        /// <summary>
        /// 속성 : 전화번호
        /// </summary>
        string TelNumber
        {
            get;
            set;
        }

        /// <summary>
        /// 속성 : ARS전화번호(브랜치)
        /// </summary>
        string ARS전화번호
        {
            get;
            set;
        }

        /// <summary>
        /// 속성 : ARS신청번호
        /// </summary>
        string ARS신청번호
        {
            // Read-only: filled by the control when the ARS request is made, not supplied by the
            // caller.
            get;
        }

        /// <summary>
        /// 속성 : 결재자메모
        /// </summary>
        string 결재메모
        {
            get;
            set;
        }

        /// <summary>
        /// 속성 : OTP종류
        /// </summary>
        string OTPType
        {
            get;
            set;
        }

        /// <summary>
        /// 속성 : OTP카드번호
        /// </summary>
        string OTPCardNum
        {
            get;
            set;
        }

        /// <summary>
        /// 속성 : OTP채널번호
        /// </summary>
        string OTPChlNum
        {
            get;
            set;
        }

        /// <summary>
        /// 속성 : 이용자비밀번호오류횟수
        /// </summary>
        string 이용자비밀번호오류횟수
        {
            // Error counts are held as strings, so compare and do arithmetic only after parsing.
            get;
            set;
        }

        /// <summary>
        /// 속성 : OTP비밀번호오류횟수
        /// </summary>
        string OTP비밀번호오류횟수
        {
            get;
            set;
        }

        /// <summary>
        /// 속성 : 이용자비밀번호
        /// </summary>
        [DataType(DataType.Password)]
        string UserPassword
        {
            // DataType.Password is only a hint to display and validation; it does not encrypt.
            // Send the value through 이용자비밀번호E2E instead of reading it out.
            get;
            set;
        }

        /// <summary>
        /// 속성 : OTP비밀번호
        /// </summary>
        [DataType(DataType.Password)]
        string OTPPassword
        {
            // Same as UserPassword: send it through OTP비밀번호E2E rather than putting the raw text
            // into parameters.
            get;
            set;
        }

        /// <summary>
        /// 속성 : LastErrorMessage
        /// </summary>
        string LastErrorMessage
        {
            // Read-only; holds the reason for the last failed isValidation or E2E call.
            get;
        }

        /// <summary>
        /// 속성 : 전화번호View
        /// </summary>
        bool ViewTelNumber
        {
            // The View flags choose which input sections the control shows; changeView applies
            // them for the current mode.
            get;
            set;
        }

        /// <summary>
        /// 속성 : 이용자비밀번호View
        /// </summary>
        bool ViewUserPassword
        {
            get;
            set;
        }

        /// <summary>
        /// 속성 : OTPView
        /// </summary>
        bool ViewOTP
        {
            get;
            set;
        }

        /// <summary>
        /// 속성 : 2CHANView
        /// </summary>
        bool View2Chan
        {
            get;
            set;
        }

        /// <summary>
        /// 속성 : 결재자뷰
        /// </summary>
        bool ViewWorkflow
        {
            get;
            set;
        }

        /// <summary>
        /// 속성 : OTPView
        /// </summary>
        bool ViewNoOTP
        {
            // Shares the summary text of ViewOTP but is a separate flag.
            get;
            set;
        }

        #endregion
        #region 메소드

        /// <summary>
        /// 함수 : 입력UI 초기화
        /// </summary>
        void 입력초기화();

        /// <summary>
        /// 속성: 결재선 정보를 초기화 한다.
        /// </summary>
        /// <param name="dtMokrok"></param>
        void 결재선정보초기화(DataTable dtMokrok, string 결재메모);

        /// <summary>
        /// 함수 : 2chan 정보를 세팅한다.
        /// </summary>
        /// <param name="s전화번호"></param>
        /// <param name="s목록번호"></param>
        void set2CHARS(string s전화번호, string s목록번호);

        /// <summary>
        /// 함수 : Mode별 RadioButton Setting
        /// </summary>
        void changeView();

        /// <summary>
        /// 함수 : 부모 폼의 Show
        /// </summary>
        void ParentShow();

        /// <summary>
        /// 함수 : Validate 체크
        /// </summary>
        /// <returns></returns>
        bool isValidation();

        /// <summary>
        /// "이용자비밀번호" - E2E 암호화
        /// </summary>
        /// <param name="gd"></param>
        /// <param name="sName"></param>
        /// <returns></returns>
        bool 이용자비밀번호E2E(FAF.Common.Data.GeneralDictionary gd, string sName);

        /// <summary>
        /// "이용자비밀번호" - E2E 암호화
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="sName"></param>
        /// <returns></returns>
        bool 이용자비밀번호E2E(DataTable dt, string sName);

        /// <summary>
        /// "이용자비밀번호" - E2E 암호화
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="sName"></param>
        /// <returns></returns>
        bool 이용자비밀번호E2E(DataRow dr, string sName);

        /// <summary>
        /// "OTP비밀번호" - E2E 암호화
        /// </summary>
        /// <param name="gd"></param>
        /// <param name="sName"></param>
        /// <returns></returns>
        bool OTP비밀번호E2E(FAF.Common.Data.GeneralDictionary gd, string sName);

        /// <summary>
        /// "OTP비밀번호" - E2E 암호화
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="sName"></param>
        /// <returns></returns>
        bool OTP비밀번호E2E(DataTable dt, string sName);

        /// <summary>
        /// "OTP비밀번호" - E2E 암호화
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="sName"></param>
        /// <returns></returns>
        bool OTP비밀번호E2E(DataRow dr, string sName);

        /// <summary>
        /// Size 크기 변경 하기
        /// </summary>
        void changeSize();

        #endregion
    }
}
