using DRADEREX.Common.Session.RALDATEC;
using DRADEREX.Common.Utility;
using FAF.Session;
using System.Data;

namespace DRADEREX.Common.Session
{
  /// <summary>
  /// IBF거래를 위한 클래스
  /// </summary>
  public class IBFSessionRALDATEC : FAF.Session.Session
  {
    /// <summary>
    /// 서비스 상태값 리턴
    /// </summary>
    /// <param name="szServiceAuthCode">서비스권한코드</param>
    /// <returns></returns>
    public int GetServiceStatus(string szServiceAuthCode)
    {
      // Looks the code up in the service permission table loaded at login; the table is null until
      // the login reply has filled it.
      return CMSHelper.GetServiceStatus(DT_서비스권한, szServiceAuthCode);
    }

    /// <summary>
    /// 서비스 여부 확인
    /// </summary>
    /// <param name="szServiceAuthCode">서비스권한코드</param>
    /// <returns></returns>
    public bool IsServiceAvailable(string szServiceAuthCode)
    {
      // Availability is decided against the same service permission table as GetServiceStatus, so
      // both answers follow one table.
      return CMSHelper.IsServiceAvailable(DT_서비스권한, szServiceAuthCode);
    }

    /// <summary>
    /// 미납 여부 확인
    /// </summary>
    /// <returns></returns>
    public bool IsServiceUnpaid(DataTable dt, string szServiceAuthCode)
    {
      // The dt argument is never read: the check always runs against the session's own service
      // permission table.
      return CMSHelper.IsServiceUnpaid(DT_서비스권한, szServiceAuthCode);
    }

    /// <summary>
    /// 서비스 여부 확인
    /// </summary>
    /// <returns></returns>
    public bool IsServiceAvailable()
    {
      // True as soon as any one of these eleven service codes is available, and the checks stop at
      // the first hit. Adding a code here widens what counts as having a service.
      return (IsServiceAvailable("100001")
        || IsServiceAvailable("100002") || IsServiceAvailable("100003")
        || IsServiceAvailable("200001") || IsServiceAvailable("300001")
        || IsServiceAvailable("400001") || IsServiceAvailable("500001")
        || IsServiceAvailable("500002") || IsServiceAvailable("900001")
        || IsServiceAvailable("100011") || IsServiceAvailable("100012"));
    }

    /// <summary>
    /// 맞춤관리 서비스 여부 확인
    /// </summary>
    /// <returns></returns>
    public bool IsCustServiceAvailable(string szServiceCode)
    {
      // Custom services use their own permission table, separate from the ordinary service
      // permissions.
      return CMSHelper.IsCustServiceAvailable(DT_맞춤서비스권한, szServiceCode);
    }

    /// <summary>
    /// 로그인 구분
    /// </summary>
    public string LOGIN_TYPE = string.Empty;

    /// <summary>
    /// 로그인시 입력한 로그인 정보
    /// </summary>
    public Login.LoginInfo LOGIN_INFO = null;

    /// <summary>
    /// 로그인 일자
    /// </summary>
    public string LOGIN_DATE = string.Empty;

    /// <summary>
    /// 세션키
    /// </summary>
    public string SESSION_KEY = string.Empty;

    /// <summary>
    /// 그룹사 하위 기업여부
    /// </summary>
    public bool IS_SUB_COMPANY = false;

    /// <summary>
    /// 세션 변경 여부
    /// </summary>
    public bool IS_CHANGE_SESSION = false;

    /// <summary>
    /// 채널구분
    /// </summary>
    public string COM_CHANNEL_GBN = string.Empty;

    /// <summary>
    /// 마스터id
    /// </summary>
    public string COM_MASTER_ID = string.Empty;

    /// <summary>
    /// 기업번호
    /// </summary>
    public string CORP_NB = string.Empty;

    /// <summary>
    /// 법인번호
    /// </summary>
    public string CO_REG_NB = string.Empty;

    /// <summary>
    /// 회사명
    /// </summary>
    public string CO_NM = string.Empty;

    /// <summary>
    /// 뱅킹이용자아이디
    /// </summary>
    public string BANK_USER_ID = string.Empty;

    /// <summary>
    /// 뱅킹이용자비밀번호
    /// </summary>
    public string BANK_USER_PWD = string.Empty;

    /// <summary>
    /// CIF번호
    /// </summary>
    public string CIF_NO = string.Empty;

    /// <summary>
    /// 기업아이디
    /// </summary>
    public string CONTRACT_ID = string.Empty;

    /// <summary>
    /// 전화번호
    /// </summary>
    public string TEL_NB = string.Empty;

    /// <summary>
    /// 소속점코드
    /// </summary>
    public string BR_CD = string.Empty;
    /// <summary>
    /// 다단계승인여부
    /// </summary>
    public string MULTI_GBN = string.Empty;

    /// <summary>
    /// 단독다단계구분
    /// </summary>
    public string MASTER_GBN = string.Empty;

    /// <summary>
    /// 초기보안매체
    /// </summary>
    public string SEUNGIN_GBN = string.Empty;
    /// <summary>
    /// 인증서 정보
    /// </summary>
    public FAF.Crypto.Cert.CertInfo CERT_INFO = null;

    /// <summary>
    /// The certificate fields are plain strings that start out empty; only the media field has a
    /// non-empty default.
    /// </summary>
    public string CERT_DN = string.Empty;

    public string CERT_NM = string.Empty;

    public string CERT_PWD = string.Empty;

    public string CERT_REG_ORG = string.Empty;

    public string CERT_REG_DATE = string.Empty;

    public string CERT_EXP_DATE = string.Empty;

    /// <summary>
    /// Media defaults to "0" rather than empty, so code reading it before a certificate is chosen
    /// still sees a value.
    /// </summary>
    public string CERT_MEDIA = "0";

    /// <summary>
    /// 고객명
    /// </summary>
    public string 고객명 = string.Empty;

    /// <summary>
    /// 일회이체한도
    /// </summary>
    public string 일회이체한도 = string.Empty;

    /// <summary>
    /// 일일이체한도
    /// </summary>
    public string 일일이체한도 = string.Empty;

    /// <summary>
    /// 일회외화한도
    /// </summary>
    public string 일회외화한도 = string.Empty;

    /// <summary>
    /// 일일외화한도
    /// </summary>
    public string 일일외화한도 = string.Empty;

    /// <summary>
    /// 상품구분
    /// </summary>
    public string 상품구분 = string.Empty;

    /// <summary>
    /// 수수료미납여부
    /// </summary>
    public string 수수료미납여부 = string.Empty;

    /// <summary>
    /// 이체계좌 실시간조회여부
    /// </summary>
    public string 실시간조회여부 = "Y";

    #region 각 서비스 호출에 필요한 값 저장
    /// <summary>
    /// 이용자정보
    /// </summary>
    public DataTable DT_이용자정보 = null;
    /// <summary>
    /// 시스템이용자환경
    /// </summary>
    public DataTable DT_시스템이용자환경 = null;
    /// <summary>
    /// 기업이용자정보
    /// </summary>
    public DataTable DT_기업이용자정보 = null;
    /// <summary>
    /// 회사코드
    /// </summary>
    public string ERP_CO_CO = string.Empty;
    /// <summary>
    /// 법인카드 회사코드
    /// </summary>
    public string ERP_EMP_CD = string.Empty;

    /// <summary>
    /// 자금관리
    /// </summary>   
    public DataTable DT_R_CIB000040 = null;
    /// <summary>
    /// 계좌정보
    /// </summary>
    public DataTable DT_R_CIB000040_1 = null;
    /// <summary>
    /// 사용자메뉴 목록
    /// </summary>
    public DataTable DT_R_CIB000040_2 = null;
    /// <summary>
    /// 이용자메세지 목록
    /// </summary>
    public DataTable DT_R_CIB000040_3 = null;
    /// <summary>
    /// 상품구분 목록
    /// </summary>
    public DataTable DT_R_CIB000040_4 = null;
    /// <summary>
    /// 내부보안카드 목록
    /// </summary>
    public DataTable DT_R_CIB000040_5 = null;
    /// <summary>
    /// 자금이관 정기 목록
    /// </summary>
    public DataTable DT_R_CIB000040_6 = null;
    /// <summary>
    /// 자금이관 실시간 목록
    /// </summary>
    public DataTable DT_R_CIB000040_7 = null;
    /// <summary>
    /// 연결PC목록
    /// </summary>
    public DataTable DT_R_CIB000040_8 = null;
    /// <summary>
    /// 연결PC목록
    /// </summary>
    public DataTable DT_R_CIB000040_9 = null;
    /// <summary>
    /// 연결채널 목록
    /// </summary>
    public DataTable DT_R_CIB000040_10 = null;

    /// <summary>
    /// 이체계좌
    /// </summary>   
    public DataTable DT_이체계좌 = null;
    /// <summary>
    /// 조회계좌
    /// </summary>
    public DataTable DT_조회계좌 = null;

    /// <summary>
    /// 대출계좌
    /// </summary>
    public DataTable DT_대출계좌 = null;
    /// <summary>
    /// 대출계좌_유동성계좌제외
    /// </summary>
    public DataTable DT_대출계좌_유동성계좌제외 = null;

    /// <summary>
    /// 외화계좌
    /// </summary>
    public DataTable DT_외화계좌 = null;

    /// <summary>
    /// 모계좌
    /// </summary>
    public DataTable DT_모계좌 = null;

    /// <summary>
    /// 이자지급 계좌
    /// </summary>
    public DataTable DT_이자지급계좌 = null;

    /// <summary>
    /// 이자입금 계좌
    /// </summary>
    public DataTable DT_이자입금계좌 = null;

    /// <summary>
    /// 예금계좌
    /// </summary>
    public DataTable DT_예금계좌 = null;

    /// <summary>
    /// 당좌계좌
    /// </summary>
    public DataTable DT_당좌계좌 = null;

    /// <summary>
    /// 유동성계좌
    /// </summary>
    public DataTable DT_유동성계좌 = null;

    /// <summary>
    /// 유동성대출계좌
    /// </summary>
    public DataTable DT_유동성대출계좌 = null;

    /// <summary>
    /// 할인어음계좌
    /// </summary>
    public DataTable DT_할인어음계좌 = null;

    /// <summary>
    /// 외화대출계좌
    /// </summary>
    public DataTable DT_외화대출계좌 = null;

    /// <summary>
    /// 관계사모계좌
    /// </summary>
    public DataTable DT_관계사모계좌 = null;

    /// <summary>
    /// CMA계좌
    /// </summary>
    public DataTable DT_CMA계좌 = null;

    /// <summary>
    /// 이체계좌 GCMS
    /// </summary>   
    public DataTable DT_이체계좌_GCMS = null;

    /// <summary>
    /// 조회목록_유동성예금
    /// </summary>
    public DataTable DT_INQ_YUDONG = null;

    /// <summary>
    /// 조회목록_거치식예금
    /// </summary>
    public DataTable DT_INQ_GOJUNG = null;

    /// <summary>
    /// 조회목록_신탁계좌
    /// </summary>
    public DataTable DT_INQ_SINTAK = null;

    /// <summary>
    /// 조회목록_펀드계좌
    /// </summary>
    public DataTable DT_INQ_FUND = null;

    /// <summary>
    /// 조회목록_외화예금계좌
    /// </summary>
    public DataTable DT_INQ_WOIHWA = null;

    /// <summary>
    /// 조회목록_대출금계좌
    /// </summary>
    public DataTable DT_INQ_LON = null;

    /// <summary>
    /// 조회목록_이체가능유동성예금
    /// </summary>
    public DataTable DT_ICHE_YUDONG = null;

    /// <summary>
    /// 조회목록_이체가능외화예금
    /// </summary>
    public DataTable DT_ICHE_WOIHWA = null;

    /// <summary>
    /// 조회목록_외화예금
    /// </summary>
    public DataTable DT_INQ_WONHWA = null;
    /// <summary>
    /// 모계좌_외화예금
    /// </summary>
    public DataTable DT_MO_WONHWA = null;
    /// <summary>
    /// 보험금모계좌_외화예금
    /// </summary>
    public DataTable DT_BON_MO_WONHWA = null;
    /// <summary>
    /// 보험금지급계좌_외화예금
    /// </summary>
    public DataTable DT_BON_JIP_WONHWA = null;

    /// <summary>
    /// 보험금환급계좌_외화예금
    /// </summary>
    public DataTable DT_BON_ICHE_WONHWA = null;
    /// <summary>
    /// 보험금조회계좌_외화예금
    /// </summary>
    public DataTable DT_BON_INQ_WONHWA = null;

    #endregion 각 서비스 호출에 필요한 값 저장

    #region 관리모드 이용자 권한 정보
    /// <summary>
    /// 화면권한
    /// </summary>
    public DataTable DT_화면권한 = null;
    /// <summary>
    /// 서비스권한
    /// </summary>
    public DataTable DT_서비스권한 = null;
    /// <summary>
    /// 맞춤관리서비스권한
    /// </summary>
    public DataTable DT_맞춤서비스권한 = null;
    #endregion 관리모드 이용자 권한 정보

    /// <summary>
    ///  전체미동의 여부. 미동의 보이기 플래그
    /// </summary>
    public string 통합자금관리미동의여부 = "N";
    /// <summary>
    /// 자동정지 여부
    /// </summary>
    public string 통합자금관리자동정지여부 = "N";
    /// <summary>
    /// [통합자금관리] 전체 미동의 시에 '법인카드비용관리' 사용여부
    /// </summary>
    public string 통합자금관리미동의_법인카드비용관리_사용여부 = "N";
    /// <summary>
    /// [통합자금관리] 전체 미동의 시에 '전자세금계산서통합관리' 사용여부
    /// </summary>
    public string 통합자금관리미동의_전자세금계산서통합관리_사용여부 = "N";
    /// <summary>
    /// [통합자금관리] 전체 미동의 시에 '기업부가정보조회' 사용여부
    /// </summary>
    public string 통합자금관리미동의_기업부가정보조회_사용여부 = "N";

  }
}
