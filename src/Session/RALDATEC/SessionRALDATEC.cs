/*
 * Holds one user's bank login session, including identity, certificate, transfer limits, service
 * flags and classified account lists, and copies many of these values into an IBFSessionRALDATEC
 * object through property setters. Either BuildLoginInfo overload takes a login response and loads
 * its result tables. It then checks the server date against the local date and runs 테이블스키마보정,
 * 서비스권한보정, 계좌정보보정, 계좌정보구성 and 공통정보구성 in that order, each step reading tables the earlier ones
 * prepared. Every step returns 0 on success, and BuildLoginInfo maps the first failure to its own
 * negative code. I_BLS must be assigned before a build.
 */
using DRADEREX.Common.Application;
using DRADEREX.Common.Utility;
using FAF.BLService.Interface;
using FAF.Crypto.Cert;
using FAF.Database;
using FAF.Services;
using FAF.Services.Data;
using System;
using System.Data;
using System.Diagnostics;
using FAF.Common.Utility;

namespace DRADEREX.Common.Session.RALDATEC
{
    /// <summary>
    /// Session state is held twice: in the private backing fields that the getters return, and in
    /// the IBFSession object that the mirroring setters write. Code that reads IBFSession therefore
    /// sees a value only after it has been assigned through one of those setters here.
    /// </summary>
    public class SessionRALDATEC
    {
        /// <summary>
        /// Created empty by the constructor and left for callers to fill.
        /// </summary>
        public FAF.Common.Data.GeneralDictionary SessionCommon;

        /// <summary>
        /// 가져오기에 필요한 BL 설비 얻기용
        /// </summary>
        public FAF.BLService.Interface.IBLService I_BLS { get; set; }
        /// <summary>
        /// 마지막 오류가 발생한 경우 그 조건을 표시
        /// </summary>
        public string LastErrorMessage { get; protected set; }
        /// <summary>
        /// 세션의 유일한 구분 키
        /// </summary>
        private string _통신세션키;
        /// <summary>
        /// Each assignment also writes the key to IBFSession.SESSION_KEY. The constructor sets it
        /// to KeyGenerator.New(), so a fresh session already has a key.
        /// </summary>
        public string 통신세션키 { get { return _통신세션키; } set { _통신세션키 = value; IBFSession.SESSION_KEY = _통신세션키; } }
        /// <summary>
        /// 로그인유형
        /// </summary>
        public string 로그인유형 { get; set; }
        /// <summary>
        /// 관계사여부
        /// </summary>
        private bool _관계사여부;
        /// <summary>
        /// The mirrored setters below follow one pattern: store the value, then copy it into the
        /// matching IBFSession member, so IBFSession reflects the last assignment made here. A
        /// value written into IBFSession directly is not copied back, because the getter returns
        /// the backing field.
        /// </summary>
        public bool 관계사여부 { get { return _관계사여부; } set { _관계사여부 = value; IBFSession.IS_SUB_COMPANY = _관계사여부; } }
        /// <summary>
        /// 거래채널
        /// </summary>
        private string _COM_CHANNEL_GBN;
        public string COM_CHANNEL_GBN { get { return _COM_CHANNEL_GBN; } set { _COM_CHANNEL_GBN = value; IBFSession.COM_CHANNEL_GBN = _COM_CHANNEL_GBN; } }
        /// <summary>
        /// 프레임웍식별자
        /// </summary>
        private string _COM_MASTER_ID;
        public string COM_MASTER_ID { get { return _COM_MASTER_ID; } set { _COM_MASTER_ID = value; IBFSession.COM_MASTER_ID = _COM_MASTER_ID; } }
        /// <summary>
        /// 웹도메인
        /// </summary>
        public string COM_WEB_DOMAIN { get; set; }
        /// <summary>
        /// 기업번호
        /// </summary>
        private string _기업번호;
        /// <summary>
        /// Filled by 공통정보구성 from COM_CIF_NO. An empty value makes that step fail with -100.
        /// </summary>
        public string 기업번호 { get { return _기업번호; } set { _기업번호 = value; IBFSession.CIF_NO = _기업번호; } }
        /// <summary>
        /// 기업아이디
        /// </summary>
        private string _기업아이디;
        /// <summary>
        /// Filled from COM_CONTRACT_ID. It is also sent as contract_id in the 맞춤서비스 query of
        /// 공통정보구성, so it must be set before that query runs.
        /// </summary>
        public string 기업아이디 { get { return _기업아이디; } set { _기업아이디 = value; IBFSession.CONTRACT_ID = _기업아이디; } }
        /// <summary>
        /// 이용자아이디
        /// </summary>
        private string _이용자아이디;
        public string 이용자아이디 { get { return _이용자아이디; } set { _이용자아이디 = value; IBFSession.BANK_USER_ID = _이용자아이디; } }
        /// <summary>
        /// 고객명
        /// </summary>
        private string _고객명;
        public string 고객명 { get { return _고객명; } set { _고객명 = value; IBFSession.고객명 = _고객명; } }
        /// <summary>
        /// 법인번호
        /// </summary>
        private string _법인번호;
        /// <summary>
        /// 공통정보구성 left-pads this with zeros to 13 characters before storing and mirroring it.
        /// </summary>
        public string 법인번호 { get { return _법인번호; } set { _법인번호 = value; IBFSession.CORP_NB = _법인번호; } }
        /// <summary>
        /// 회사명
        /// </summary>
        private string _회사명;
        public string 회사명 { get { return _회사명; } set { _회사명 = value; IBFSession.CO_NM = _회사명; } }
        /// <summary>
        /// 사업자번호
        /// </summary>
        private string _사업자번호;
        /// <summary>
        /// After 공통정보구성 this holds either exactly 10 characters or an empty string. A 13-character
        /// source keeps only its last 10 characters.
        /// </summary>
        public string 사업자번호 { get { return _사업자번호; } set { _사업자번호 = value; IBFSession.CO_REG_NB = _사업자번호; } }

        private string _전화번호;
        /// <summary>
        /// Stored in the form Formatter.TelephoneNumber returns, not as received.
        /// </summary>
        public string 전화번호 { get { return _전화번호; } set { _전화번호 = value; IBFSession.TEL_NB = _전화번호; } }
        /// <summary>
        /// 단독다단계구분
        /// </summary>
        private string _단독다단계구분;
        /// <summary>
        /// 0 marks a single-level user and 1 a multi-level user, going by the role rules in
        /// 서비스권한보정. 공통정보구성 branches only on the value 0.
        /// </summary>
        public string 단독다단계구분 { get { return _단독다단계구분; } set { _단독다단계구분 = value; IBFSession.MULTI_GBN = _단독다단계구분; } }
        /// <summary>
        /// 보안관리자여부
        /// </summary>
        private string _보안관리자구분;
        /// <summary>
        /// For single-level users (단독다단계구분 0), 공통정보구성 forces this and 승인권자구분 to 1 whatever the
        /// response contains.
        /// </summary>
        public string 보안관리자구분 { get { return _보안관리자구분; } set { _보안관리자구분 = value; IBFSession.MASTER_GBN = _보안관리자구분; } }
        /// <summary>
        /// 승인권자여부
        /// </summary>
        private string _승인권자구분;
        public string 승인권자구분 { get { return _승인권자구분; } set { _승인권자구분 = value; IBFSession.SEUNGIN_GBN = _승인권자구분; } }
        /// <summary>
        /// 기관구분
        /// </summary>
        private string _기관구분;
        /// <summary>
        /// Unlike its mirrored neighbours, this setter does not touch IBFSession. The SessionUser
        /// overload of BuildLoginInfo sets it on session.RALDATEC, falling back to 8 when the
        /// lookup fails or returns no rows.
        /// </summary>
        public string 기관구분 { get { return _기관구분; } set { _기관구분 = value; } }
        /// <summary>
        /// OTP카드타입
        /// </summary>
        public string OTP카드타입 { get; set; }
        /// <summary>
        /// OTP카드번호
        /// </summary>
        public string OTP카드번호 { get; set; }
        /// <summary>
        /// 인증서내부정보
        /// </summary>
        private CertInfo _인증서내부정보;
        /// <summary>
        /// Mirrored into IBFSession.CERT_INFO. Nothing in this class assigns it.
        /// </summary>
        public CertInfo 인증서내부정보 { get { return _인증서내부정보; } set { _인증서내부정보 = value; IBFSession.CERT_INFO = _인증서내부정보; } }
        /// <summary>
        /// 인증서_일련번호
        /// </summary>
        public string 인증서일련번호 { get; set; }

        /// <summary>
        /// 인증서명
        /// </summary>
        private string _인증서명;
        public string 인증서명 { get { return _인증서명; } set { _인증서명 = value; IBFSession.CERT_NM = _인증서명; } }
        /// <summary>
        /// 인증서구분
        /// </summary>
        private string _인증서구분;
        /// <summary>
        /// Kept only here; no IBFSession member is updated.
        /// </summary>
        public string 인증서구분 { get { return _인증서구분; } set { _인증서구분 = value; } }
        /// <summary>
        /// 인증서경로
        /// </summary>
        private string _인증서경로;
        /// <summary>
        /// Kept only here, like 인증서구분.
        /// </summary>
        public string 인증서경로 { get { return _인증서경로; } set { _인증서경로 = value; } }
        /// <summary>
        /// 인증서비밀번호
        /// </summary>
        private string _인증서비밀번호;
        public string 인증서비밀번호 { get { return _인증서비밀번호; } set { _인증서비밀번호 = value; IBFSession.CERT_PWD = _인증서비밀번호; } }
        /// <summary>
        /// 인증서_등록기관ID
        /// </summary>
        private string _인증서등록기관;
        public string 인증서등록기관 { get { return _인증서등록기관; } set { _인증서등록기관 = value; IBFSession.CERT_REG_ORG = _인증서등록기관; } }
        /// <summary>
        /// 인증서_등록일자
        /// </summary>
        private string _인증서등록일자;
        public string 인증서등록일자 { get { return _인증서등록일자; } set { _인증서등록일자 = value; IBFSession.CERT_REG_DATE = _인증서등록일자; } }
        /// <summary>
        /// 인증서_만료일자
        /// </summary>
        private string _인증서만료일자;
        public string 인증서만료일자 { get { return _인증서만료일자; } set { _인증서만료일자 = value; IBFSession.CERT_EXP_DATE = _인증서만료일자; } }
        /// <summary>
        /// 인증서_저장매체
        /// </summary>
        private string _인증서저장매체;
        /// <summary>
        /// The constructor sets this to 0, so IBFSession.CERT_MEDIA has a value before any login
        /// build.
        /// </summary>
        public string 인증서저장매체 { get { return _인증서저장매체; } set { _인증서저장매체 = value; IBFSession.CERT_MEDIA = _인증서저장매체; } }
        /// <summary>
        /// 일회이체한도
        /// </summary>
        private string _일회이체한도;
        /// <summary>
        /// Limits stay strings. 공통정보구성 replaces an empty won limit with 0 and an empty
        /// foreign-currency limit with 0.00.
        /// </summary>
        public string 일회이체한도 { get { return _일회이체한도; } set { _일회이체한도 = value; IBFSession.일회이체한도 = _일회이체한도; } }
        /// <summary>
        /// 일일이체한도
        /// </summary>
        private string _일일이체한도;
        public string 일일이체한도 { get { return _일일이체한도; } set { _일일이체한도 = value; IBFSession.일일이체한도 = _일일이체한도; } }
        /// <summary>
        /// 일회외화한도
        /// </summary>
        private string _일회외화한도;
        public string 일회외화한도 { get { return _일회외화한도; } set { _일회외화한도 = value; IBFSession.일회외화한도 = _일회외화한도; } }
        /// <summary>
        /// 일일외화한도
        /// </summary>
        private string _일일외화한도;
        public string 일일외화한도 { get { return _일일외화한도; } set { _일일외화한도 = value; IBFSession.일일외화한도 = _일일외화한도; } }
        /// <summary>
        /// 약관동의여부
        /// </summary>
        public string 약관동의여부 { get; set; }
        /// <summary>
        /// 패스변경필요구분
        /// </summary>
        public string 패스변경필요구분 { get; set; }
        /// <summary>
        /// 거래담기 여부
        /// </summary>
        public string 거래담기여부 { get; set; }
        /// <summary>
        /// 즉시결재 가능여부
        /// </summary>
        public string 즉시결재가능여부 { get; set; }
        /// <summary>
        /// 즉시결재선 번호
        /// </summary>
        public string 즉시결재선번호 { get; set; }

        /// <summary>
        /// 서비스이용중지여부
        /// </summary>
        public bool 서비스이용중지여부 { get; set; }
        /// <summary>
        /// 서비스수수료미납여부
        /// </summary>
        private bool _서비스수수료미납여부;
        /// <summary>
        /// The bool is mirrored as the string 1 or 0, unlike the Y/N form used by the setters that
        /// follow.
        /// </summary>
        public bool 서비스수수료미납여부 { get { return _서비스수수료미납여부; } set { _서비스수수료미납여부 = value; IBFSession.수수료미납여부 = (value ? "1" : "0"); } }
        /// <summary>
        /// 서비스자동중지여부
        /// </summary>
        private bool _서비스자동중지여부;
        /// <summary>
        /// Mirrored as Y or N. 서비스권한보정 resets it to false, and nothing later in this class sets it
        /// to true.
        /// </summary>
        public bool 서비스자동중지여부 { get { return _서비스자동중지여부; } set { _서비스자동중지여부 = value; IBFSession.통합자금관리자동정지여부 = (value ? "Y" : "N"); } }
        /// <summary>
        /// 통합자금관리유료화동의대상
        /// </summary>
        private bool _IBFS_통합자금관리유료화동의대상;
        /// <summary>
        /// True only when the INSS0001 permission row has 등록권한 1 and 검증권한 3; mirrored as Y or N.
        /// </summary>
        public bool IBFS_통합자금관리유료화동의대상 { get { return _IBFS_통합자금관리유료화동의대상; } set { _IBFS_통합자금관리유료화동의대상 = value; IBFSession.통합자금관리미동의여부 = (value ? "Y" : "N"); } }

        /// <summary>
        /// 서비스이용 권한정보 (맞춤서비스)
        /// </summary>
        private DataTable _IIBFS_DT_맞춤서비스;
        /// <summary>
        /// Filled in 공통정보구성 from the first table of the 기업별맞춤서비스권한정보조회 query.
        /// IsCustServiceAvailableAux reads it back through IBFSession.
        /// </summary>
        public DataTable IBFS_DT_맞춤서비스 { get { return _IIBFS_DT_맞춤서비스; } set { _IIBFS_DT_맞춤서비스 = value; IBFSession.DT_맞춤서비스권한 = _IIBFS_DT_맞춤서비스; } }
        /// <summary>
        /// 서비스이용 권한정보 (일반서비스)
        /// </summary>
        private DataTable _IBFS_DT_서비스권한;
        /// <summary>
        /// Not assigned in this class. IsServiceAvailableAux reads the mirrored
        /// IBFSession.DT_서비스권한, so it depends on a caller setting this.
        /// </summary>
        public DataTable IBFS_DT_서비스권한 { get { return _IBFS_DT_서비스권한; } set { _IBFS_DT_서비스권한 = value; IBFSession.DT_서비스권한 = _IBFS_DT_서비스권한; } }

        /// <summary>
        /// 실시간 조회가능여부
        /// </summary>
        private bool _실시간조회가능여부;
        /// <summary>
        /// Set to true by 공통정보구성 once the 맞춤서비스 query succeeds, and mirrored as Y.
        /// </summary>
        public bool 실시간조회가능여부 { get { return _실시간조회가능여부; } set { _실시간조회가능여부 = value; IBFSession.실시간조회여부 = (value ? "Y" : "N"); } }





        /// <summary>
        /// 로그인 정보 - 고객정보 등 (#_40)
        /// </summary>
        private DataTable _DT_R_CIB000040;
        /// <summary>
        /// The setter is protected, so only this class and its subclasses replace the login tables.
        /// Later steps read row 0 of this table as the customer record, so an empty table throws
        /// and the build returns -91.
        /// </summary>
        public DataTable DT_R_CIB000040 { get { return _DT_R_CIB000040; } protected set { _DT_R_CIB000040 = value; IBFSession.DT_R_CIB000040 = _DT_R_CIB000040; } }
        /// <summary>
        /// 업무 권한 (#_40_1)
        /// </summary>
        private DataTable _DT_R_CIB000040_1;
        /// <summary>
        /// Per-code permission table. 서비스권한보정 completes and extends it, and every service flag is
        /// read from it.
        /// </summary>
        public DataTable DT_R_CIB000040_1 { get { return _DT_R_CIB000040_1; } protected set { _DT_R_CIB000040_1 = value; IBFSession.DT_R_CIB000040_1 = _DT_R_CIB000040_1; } }
        /// <summary>
        /// 계좌 정보 (#_40_2)
        /// </summary>
        private DataTable _DT_R_CIB000040_2;
        /// <summary>
        /// Account master rows. 계좌정보보정 normalises them and 계좌정보구성 sorts them into the account lists
        /// below.
        /// </summary>
        public DataTable DT_R_CIB000040_2 { get { return _DT_R_CIB000040_2; } protected set { _DT_R_CIB000040_2 = value; IBFSession.DT_R_CIB000040_2 = _DT_R_CIB000040_2; } }
        /// <summary>
        /// 계좌 정보 (#_40_3)
        /// </summary>
        private DataTable _DT_R_CIB000040_3;
        /// <summary>
        /// Only the DataReceiver overload loads tables 3, 4, 7 and 8. The other overload leaves
        /// them as they were, and no correction step reads them.
        /// </summary>
        public DataTable DT_R_CIB000040_3 { get { return _DT_R_CIB000040_3; } protected set { _DT_R_CIB000040_3 = value; IBFSession.DT_R_CIB000040_3 = _DT_R_CIB000040_3; } }
        /// <summary>
        /// 계좌 정보 (#_40_4)
        /// </summary>
        private DataTable _DT_R_CIB000040_4;
        public DataTable DT_R_CIB000040_4 { get { return _DT_R_CIB000040_4; } protected set { _DT_R_CIB000040_4 = value; IBFSession.DT_R_CIB000040_4 = _DT_R_CIB000040_4; } }
        /// <summary>
        /// 계좌 정보 (#_40_5)
        /// </summary>
        private DataTable _DT_R_CIB000040_5;
        /// <summary>
        /// Affiliate accounts. 계좌정보구성 reads 조회구분, 이체구분 and 집금구분 from each row.
        /// </summary>
        public DataTable DT_R_CIB000040_5 { get { return _DT_R_CIB000040_5; } protected set { _DT_R_CIB000040_5 = value; IBFSession.DT_R_CIB000040_5 = _DT_R_CIB000040_5; } }
        /// <summary>
        /// 결재선 정보 (#_40_6)
        /// </summary>
        private DataTable _DT_R_CIB000040_6;
        /// <summary>
        /// Approval lines. When SRUeseYn is off, 공통정보구성 looks here for a row with 승인자단독실행구분 1.
        /// </summary>
        public DataTable DT_R_CIB000040_6 { get { return _DT_R_CIB000040_6; } protected set { _DT_R_CIB000040_6 = value; IBFSession.DT_R_CIB000040_6 = _DT_R_CIB000040_6; } }
        /// <summary>
        /// etc7 (#_40_7)
        /// </summary>
        private DataTable _DT_R_CIB000040_7;
        public DataTable DT_R_CIB000040_7 { get { return _DT_R_CIB000040_7; } protected set { _DT_R_CIB000040_7 = value; IBFSession.DT_R_CIB000040_7 = _DT_R_CIB000040_7; } }
        /// <summary>
        /// etc8 (#_40_8)
        /// </summary>
        private DataTable _DT_R_CIB000040_8;
        public DataTable DT_R_CIB000040_8 { get { return _DT_R_CIB000040_8; } protected set { _DT_R_CIB000040_8 = value; IBFSession.DT_R_CIB000040_8 = _DT_R_CIB000040_8; } }
        /// <summary>
        /// etc9 (#_40_9)
        /// </summary>
        private DataTable _DT_R_CIB000040_9;
        /// <summary>
        /// Source of DT_이체계좌_GCMS, for both its schema and its rows.
        /// </summary>
        public DataTable DT_R_CIB000040_9 { get { return _DT_R_CIB000040_9; } protected set { _DT_R_CIB000040_9 = value; IBFSession.DT_R_CIB000040_9 = _DT_R_CIB000040_9; } }
        /// <summary>
        /// etc10 (#_40_10)
        /// </summary>
        private DataTable _DT_R_CIB000040_10;
        public DataTable DT_R_CIB000040_10 { get { return _DT_R_CIB000040_10; } protected set { _DT_R_CIB000040_10 = value; IBFSession.DT_R_CIB000040_10 = _DT_R_CIB000040_10; } }

        /// <summary>
        /// 당행계좌 > 이체계좌 (전체)
        /// </summary>
        private DataTable _DT_이체계좌;
        /// <summary>
        /// The account lists from here on are rebuilt from empty on each 계좌정보구성 run, and one
        /// account row may appear in several of them.
        /// </summary>
        public DataTable DT_이체계좌 { get { return _DT_이체계좌; } protected set { _DT_이체계좌 = value; IBFSession.DT_이체계좌 = _DT_이체계좌; } }
        /// <summary>
        /// 당행계좌 > 조회계좌 (전체) - 대금결제계좌
        /// </summary>
        private DataTable _DT_조회계좌;
        public DataTable DT_조회계좌 { get { return _DT_조회계좌; } protected set { _DT_조회계좌 = value; IBFSession.DT_조회계좌 = _DT_조회계좌; } }
        /// <summary>
        /// 당행계좌 > 대출계좌 (기업대출)
        /// </summary>
        private DataTable _DT_대출계좌;
        public DataTable DT_대출계좌 { get { return _DT_대출계좌; } protected set { _DT_대출계좌 = value; IBFSession.DT_대출계좌 = _DT_대출계좌; } }
        /// <summary>
        /// 당행계좌 > 대출계좌 (기업대출 -> 유동성 종합통장대출 계좌를 제외)
        /// </summary>
        private DataTable _DT_대출계좌_유동성계좌제외;
        public DataTable DT_대출계좌_유동성계좌제외 { get { return _DT_대출계좌_유동성계좌제외; } protected set { _DT_대출계좌_유동성계좌제외 = value; IBFSession.DT_대출계좌_유동성계좌제외 = _DT_대출계좌_유동성계좌제외; } }
        /// <summary>
        /// 당행계좌 > 외화계좌 (외화환전 지급용)
        /// </summary>
        private DataTable _DT_외화계좌;
        public DataTable DT_외화계좌 { get { return _DT_외화계좌; } protected set { _DT_외화계좌 = value; IBFSession.DT_외화계좌 = _DT_외화계좌; } }
        /// <summary>
        /// 당행계좌 > 모계좌 (수금계좌)
        /// </summary>
        private DataTable _DT_모계좌;
        /// <summary>
        /// Also rebuilt by 모계좌설정및해지 whenever a parent-account flag changes.
        /// </summary>
        public DataTable DT_모계좌 { get { return _DT_모계좌; } protected set { _DT_모계좌 = value; IBFSession.DT_모계좌 = _DT_모계좌; } }

        /// <summary>
        /// 당행계좌 > 이자지급계좌
        /// </summary>
        private DataTable _DT_이자지급계좌;
        public DataTable DT_이자지급계좌 { get { return _DT_이자지급계좌; } protected set { _DT_이자지급계좌 = value; IBFSession.DT_이자지급계좌 = _DT_이자지급계좌; } }
        /// <summary>
        /// 당행계좌 > 이자입금계좌
        /// </summary>
        private DataTable _DT_이자입금계좌;
        public DataTable DT_이자입금계좌 { get { return _DT_이자입금계좌; } protected set { _DT_이자입금계좌 = value; IBFSession.DT_이자입금계좌 = _DT_이자입금계좌; } }

        /// <summary>
        /// 당행계좌 > 예금계좌 (전체)
        /// </summary>
        private DataTable _DT_예금계좌;
        public DataTable DT_예금계좌 { get { return _DT_예금계좌; } protected set { _DT_예금계좌 = value; IBFSession.DT_예금계좌 = _DT_예금계좌; } }
        /// <summary>
        /// 당행계좌 > 당좌계좌
        /// </summary>
        private DataTable _DT_당좌계좌;
        public DataTable DT_당좌계좌 { get { return _DT_당좌계좌; } protected set { _DT_당좌계좌 = value; IBFSession.DT_당좌계좌 = _DT_당좌계좌; } }
        /// <summary>
        /// 당행계좌 > 유동성예금계좌
        /// </summary>
        private DataTable _DT_유동성계좌;
        public DataTable DT_유동성계좌 { get { return _DT_유동성계좌; } protected set { _DT_유동성계좌 = value; IBFSession.DT_유동성계좌 = _DT_유동성계좌; } }
        /// <summary>
        /// 당행계좌 > 유동성대출계좌
        /// </summary>
        private DataTable _DT_유동성대출계좌;
        public DataTable DT_유동성대출계좌 { get { return _DT_유동성대출계좌; } protected set { _DT_유동성대출계좌 = value; IBFSession.DT_유동성대출계좌 = _DT_유동성대출계좌; } }
        /// <summary>
        /// 당행계좌 > 할인어음계좌
        /// </summary>
        private DataTable _DT_할인어음계좌;
        public DataTable DT_할인어음계좌 { get { return _DT_할인어음계좌; } protected set { _DT_할인어음계좌 = value; IBFSession.DT_할인어음계좌 = _DT_할인어음계좌; } }


        /// <summary>
        /// 당행계좌 > 외화대출계좌
        /// </summary>
        private DataTable _DT_외화대출계좌;
        public DataTable DT_외화대출계좌 { get { return _DT_외화대출계좌; } protected set { _DT_외화대출계좌 = value; IBFSession.DT_외화대출계좌 = _DT_외화대출계좌; } }
        /// <summary>
        /// 당행계좌 > 관계사모계좌 (만기이체계좌)
        /// </summary>
        private DataTable _DT_관계사모계좌;
        public DataTable DT_관계사모계좌 { get { return _DT_관계사모계좌; } protected set { _DT_관계사모계좌 = value; IBFSession.DT_관계사모계좌 = _DT_관계사모계좌; } }
        /// <summary>
        /// 당행계좌 > CMA계좌
        /// </summary>
        private DataTable _DT_CMA계좌;
        public DataTable DT_CMA계좌 { get { return _DT_CMA계좌; } protected set { _DT_CMA계좌 = value; IBFSession.DT_CMA계좌 = _DT_CMA계좌; } }

        /// <summary>
        /// 자금관리 > 이체계좌 (유동성 + 유동성외화)
        /// </summary>
        private DataTable _DT_이체계좌_GCMS;
        /// <summary>
        /// Its schema comes from DT_R_CIB000040_9, not DT_R_CIB000040_2, so its columns differ from
        /// those of the other account lists.
        /// </summary>
        public DataTable DT_이체계좌_GCMS { get { return _DT_이체계좌_GCMS; } protected set { _DT_이체계좌_GCMS = value; IBFSession.DT_이체계좌_GCMS = _DT_이체계좌_GCMS; } }


        /// <summary>
        /// 정보계조회 권한 - 유동성계좌
        /// </summary>
        private DataTable _DT_INQ_YUDONG;
        /// <summary>
        /// The INQ, ICHE, MO and BON lists are filled in 계좌정보구성 by ranges of the first three digits
        /// of 신계좌번호.
        /// </summary>
        public DataTable DT_INQ_YUDONG { get { return _DT_INQ_YUDONG; } protected set { _DT_INQ_YUDONG = value; IBFSession.DT_INQ_YUDONG = _DT_INQ_YUDONG; } }
        /// <summary>
        /// 정보계조회 권한 - 급여예수금계좌
        /// </summary>
        private DataTable _DT_INQ_GOJUNG;
        public DataTable DT_INQ_GOJUNG { get { return _DT_INQ_GOJUNG; } protected set { _DT_INQ_GOJUNG = value; IBFSession.DT_INQ_GOJUNG = _DT_INQ_GOJUNG; } }
        /// <summary>
        /// 정보계조회 권한 - 신탁형예금계좌
        /// </summary>
        private DataTable _DT_INQ_SINTAK;
        public DataTable DT_INQ_SINTAK { get { return _DT_INQ_SINTAK; } protected set { _DT_INQ_SINTAK = value; IBFSession.DT_INQ_SINTAK = _DT_INQ_SINTAK; } }
        /// <summary>
        /// 정보계조회 권한 - 펀드관리형예금계좌
        /// </summary>
        private DataTable _DT_INQ_FUND;
        public DataTable DT_INQ_FUND { get { return _DT_INQ_FUND; } protected set { _DT_INQ_FUND = value; IBFSession.DT_INQ_FUND = _DT_INQ_FUND; } }
        /// <summary>
        /// 정보계조회 권한 - 외화예금계좌
        /// </summary>
        private DataTable _DT_INQ_WOIHWA;
        public DataTable DT_INQ_WOIHWA { get { return _DT_INQ_WOIHWA; } protected set { _DT_INQ_WOIHWA = value; IBFSession.DT_INQ_WOIHWA = _DT_INQ_WOIHWA; } }
        /// <summary>
        /// 정보계조회 권한 - 여신계좌
        /// </summary>
        private DataTable _DT_INQ_LON;
        public DataTable DT_INQ_LON { get { return _DT_INQ_LON; } protected set { _DT_INQ_LON = value; IBFSession.DT_INQ_LON = _DT_INQ_LON; } }


        /// <summary>
        /// 이체업무 권한 - 유동성계좌
        /// </summary>
        private DataTable _DT_ICHE_YUDONG = null;
        public DataTable DT_ICHE_YUDONG { get { return _DT_ICHE_YUDONG; } protected set { _DT_ICHE_YUDONG = value; IBFSession.DT_ICHE_YUDONG = _DT_ICHE_YUDONG; } }
        /// <summary>
        /// 이체업무 권한 - 외화예금계좌
        /// </summary>
        private DataTable _DT_ICHE_WOIHWA = null;
        public DataTable DT_ICHE_WOIHWA { get { return _DT_ICHE_WOIHWA; } protected set { _DT_ICHE_WOIHWA = value; IBFSession.DT_ICHE_WOIHWA = _DT_ICHE_WOIHWA; } }
        /// <summary>
        /// 자료관리 권한 - 원화예금계좌
        /// </summary>
        private DataTable _DT_INQ_WONHWA = null;
        public DataTable DT_INQ_WONHWA { get { return _DT_INQ_WONHWA; } protected set { _DT_INQ_WONHWA = value; IBFSession.DT_INQ_WONHWA = _DT_INQ_WONHWA; } }
        /// <summary>
        /// CMS 권한 - 원화예금계좌(집금모계좌)
        /// </summary>
        private DataTable _DT_MO_WONHWA = null;
        public DataTable DT_MO_WONHWA { get { return _DT_MO_WONHWA; } protected set { _DT_MO_WONHWA = value; IBFSession.DT_MO_WONHWA = _DT_MO_WONHWA; } }
        /// <summary>
        /// BON_CMS 권한 - 원화예금계좌(집금모계좌)
        /// </summary>
        private DataTable _DT_BON_MO_WONHWA = null;
        /// <summary>
        /// Filled from 관계사모계좌지정여부 in DT_R_CIB000040_2. The three BON lists after it take their rows
        /// from DT_R_CIB000040_5 instead.
        /// </summary>
        public DataTable DT_BON_MO_WONHWA { get { return _DT_BON_MO_WONHWA; } protected set { _DT_BON_MO_WONHWA = value; IBFSession.DT_BON_MO_WONHWA = _DT_BON_MO_WONHWA; } }
        /// <summary>
        /// 집금전용 권한 - 원화예금계좌(입금계좌)
        /// </summary>
        private DataTable _DT_BON_JIP_WONHWA = null;
        public DataTable DT_BON_JIP_WONHWA { get { return _DT_BON_JIP_WONHWA; } protected set { _DT_BON_JIP_WONHWA = value; IBFSession.DT_BON_JIP_WONHWA = _DT_BON_JIP_WONHWA; } }
        /// <summary>
        /// 이체전용 권한 - 원화예금계좌(출금계좌)
        /// </summary>
        private DataTable _DT_BON_ICHE_WONHWA = null;
        public DataTable DT_BON_ICHE_WONHWA { get { return _DT_BON_ICHE_WONHWA; } protected set { _DT_BON_ICHE_WONHWA = value; IBFSession.DT_BON_ICHE_WONHWA = _DT_BON_ICHE_WONHWA; } }
        /// <summary>
        /// 조회전용 권한 - 원화예금계좌(조회계좌)
        /// </summary>
        private DataTable _DT_BON_INQ_WONHWA = null;
        public DataTable DT_BON_INQ_WONHWA { get { return _DT_BON_INQ_WONHWA; } protected set { _DT_BON_INQ_WONHWA = value; IBFSession.DT_BON_INQ_WONHWA = _DT_BON_INQ_WONHWA; } }

        /// <summary>
        /// IBFNS_베이직 사용여부
        /// </summary>
        public bool IBFNS_베이직 { get; set; } = false;
        /// <summary>
        /// IBFNS_프리미엄 사용여부
        /// </summary>
        public bool IBFNS_프리미엄 { get; set; } = false;
        /// <summary>
        /// IBFNS_금융결제원_CMS수납관리 사용여부
        /// </summary>
        public bool IBFNS_금융결제원_CMS수납관리 { get; set; } = false;
        /// <summary>
        /// IBFNS_법인카드무전표관리 사용여부
        /// </summary>
        public bool IBFNS_법인카드무전표관리 { get; set; } = false;
        /// <summary>
        /// IBFNS_가상계좌수납관리 사용여부
        /// </summary>
        public bool IBFNS_가상계좌수납관리 { get; set; } = false;
        /// <summary>
        /// IBFNS_전자세금계산서통합관리 사용여부
        /// </summary>
        public bool IBFNS_전자세금계산서통합관리 { get; set; } = false;
        /// <summary>
        /// IBFS_통합자금관리 사용여부
        /// </summary>
        public bool IBFS_통합자금관리 { get; set; } = false;
        /// <summary>
        /// IBFS_법인카드비용관리 사용여부
        /// </summary>
        public bool IBFS_법인카드비용관리 { get; set; } = false;
        /// <summary>
        /// IBFS_전자세금계산서통합관리 사용여부
        /// </summary>
        public bool IBFS_전자세금계산서통합관리 { get; set; } = false;

        /// <summary>
        /// IBFS_기업부가정보조회 사용여부
        /// </summary>
        public bool IBFS_기업부가정보조회 { get; set; } = false;
        /// <summary>
        /// IBFS_ERP연동 사용여부
        /// </summary>
        public bool IBFS_ERP연동 { get; set; } = false;
        /// <summary>
        /// IBFS_ERP연동_더존 사용여부
        /// </summary>
        public bool IBFS_ERP연동_더존 { get; set; } = false;
        /// <summary>
        /// IBFS_ERP연동_기타 사용여부
        /// </summary>
        public bool IBFS_ERP연동_기타 { get; set; } = false;

        /// <summary>
        /// IBFS_맞춤서비스 사용여부
        /// </summary>
        public bool IBFS_맞춤서비스 { get; set; } = false;


        /// <summary>
        /// These start as an empty string and empty tables rather than null, so a reader needs no
        /// null check.
        /// </summary>
        public string ECBankAccToken = String.Empty;
        public string ECBank_szFscube_uuid = String.Empty;

        public DataTable ECBank_dtUserInfo = new DataTable();
        public DataTable ECBank_dtPointInfo = new DataTable();

        /// <summary>
        /// IBFSessionRALDATEC
        /// </summary>
        public IBFSessionRALDATEC IBFSession;


        /// <summary>
        /// IBFSession must be created first because the 통신세션키 and 인증서저장매체 setters write into it.
        /// With the order reversed, the constructor would throw NullReferenceException.
        /// </summary>
        public SessionRALDATEC()
        {
            this.IBFSession = new IBFSessionRALDATEC();
            this.통신세션키 = KeyGenerator.New();
            this.인증서저장매체 = "0";

            this.SessionCommon = new FAF.Common.Data.GeneralDictionary();
        }

        /// <summary>
        /// 로그인 정보 - 전체
        /// </summary>
        /// <param name="dRecv">응답 데이터</param>
        /// <returns>(0:정상, 예외발생 시 0 이하)</returns>
        public int BuildLoginInfo(DataReceiver dRecv)
        {
            // Any exception from the steps below, such as a missing column or row 0 of an empty
            // table, is caught here. The method then returns -91 with the exception text in
            // LastErrorMessage. This overload also uses I_BLS indirectly, through 공통정보구성.
            try
            {
                // 응답정보 없음
                if (dRecv == null) return -1;
                // 오류 응답이면
                if (dRecv.ResultCode != "801") return -2;

                // All eleven tables must be present. The check below treats any null table as a
                // missing result and returns -3 without setting LastErrorMessage.
                this.DT_R_CIB000040 = dRecv.ToTable("R_CIB000040");
                this.DT_R_CIB000040_1 = dRecv.ToTable("R_CIB000040_1");
                this.DT_R_CIB000040_2 = dRecv.ToTable("R_CIB000040_2");
                this.DT_R_CIB000040_3 = dRecv.ToTable("R_CIB000040_3");
                this.DT_R_CIB000040_4 = dRecv.ToTable("R_CIB000040_4");
                this.DT_R_CIB000040_5 = dRecv.ToTable("R_CIB000040_5");
                this.DT_R_CIB000040_6 = dRecv.ToTable("R_CIB000040_6");
                this.DT_R_CIB000040_7 = dRecv.ToTable("R_CIB000040_7");
                this.DT_R_CIB000040_8 = dRecv.ToTable("R_CIB000040_8");
                this.DT_R_CIB000040_9 = dRecv.ToTable("R_CIB000040_9");
                this.DT_R_CIB000040_10 = dRecv.ToTable("R_CIB000040_10");

                if (DT_R_CIB000040 == null ||
                    DT_R_CIB000040_1 == null ||
                    DT_R_CIB000040_2 == null ||
                    DT_R_CIB000040_3 == null ||
                    DT_R_CIB000040_4 == null ||
                    DT_R_CIB000040_5 == null ||
                    DT_R_CIB000040_6 == null ||
                    DT_R_CIB000040_7 == null ||
                    DT_R_CIB000040_8 == null ||
                    DT_R_CIB000040_9 == null ||
                    DT_R_CIB000040_10 == null
                    )
                    return -3;

                // IDC 서버테이블 컬럼명과 맞춤 보정함
                DataHelper.DataTable_RenameColumn(DT_R_CIB000040_1, "메뉴코드", "업무권한코드");
                // The renames give the response columns 메뉴코드, 메뉴권한 and FILLER the names that
                // 서비스권한보정 filters on. Without them, that step would add empty columns, give every
                // INS code a 0/0 row, and leave all INSS, INSE, INSN and INSC flags false.
                DataHelper.DataTable_RenameColumn(DT_R_CIB000040_1, "메뉴권한", "등록권한");
                DataHelper.DataTable_RenameColumn(DT_R_CIB000040_1, "FILLER", "검증권한");



                // 날자체크
                string t_COM_TRAN_DATE = this.DT_R_CIB000040.Rows[0]["COM_TRAN_DATE"].ToString();
                // The check runs only when the server sent a date; an empty COM_TRAN_DATE skips
                // it. The two values are compared as plain strings, so any textual difference
                // counts as a wrong date.
                if (!String.IsNullOrEmpty(t_COM_TRAN_DATE) &&
                    t_COM_TRAN_DATE != FAF.Common.Utility.DateHelper.CurrentDate())
                {
                    // The message shows both the server date and the local date, each formatted
                    // with dashes.
                    this.LastErrorMessage = "고객님의 컴퓨터 날짜가 올바르지 않습니다.\n" +
                        "정확한 날짜를 설정하시고 재로그인 하시기 바랍니다.\n\n" +
                        "가온은행　 현재일자 : " + FAF.Common.Utility.Formatter.Date(t_COM_TRAN_DATE, "-") + "\n" +
                        "접속컴퓨터 현재일자 : " + FAF.Common.Utility.Formatter.Date(FAF.Common.Utility.DateHelper.CurrentDate(), "-");
                    // Returned before any correction step runs, so the permission and account
                    // tables stay exactly as loaded.
                    return -9;
                }



                // 테이블보정 (컬럼누락 혹은 명칭이 다른 경우, 이용하지 않는 컬럼은 추가하지 않음)
                if (this.테이블스키마보정() != 0) return -4;
                // 서비스권한보정 (흐름에 의한 권한보정)
                if (this.서비스권한보정() != 0) return -5;
                // 계좌정보보정 (일부계좌정보 비정형 보정)
                if (this.계좌정보보정() != 0) return -6;
                // 계좌정보구성
                if (this.계좌정보구성() != 0) return -7;
                // 공통정보
                if (this.공통정보구성() != 0) return -8;

                // Reached only when all five steps returned 0. Codes -4 to -8 tell which step
                // failed first.
                return 0;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                this.LastErrorMessage = "로그인정보 구성 중 예외 오류가 발생했습니다.\n" + ex;
                return -91;
            }
        }

        /// <summary>
        /// 로그인 정보 - 전체
        /// </summary>
        /// <param name="dRecv">응답 데이터</param>
        /// <returns>(0:정상, 예외발생 시 0 이하)</returns>
        public int BuildLoginInfo(FAF.Services.DataNew.DataReceiver dRecv, SessionUser session)
        {
            // Runs the same pipeline as the DataReceiver overload, but first makes three service
            // calls through I_BLS and patches row 0 of DT_R_CIB000040 from the session-info reply.
            // Extra codes: -31 means consent to terms is needed, -32 and -33 come from the
            // password-registration result, and -34 means empty session info. Code -3 covers both
            // missing tables and a failed password-registration call. Code -33 covers both result
            // X and a failed session-info call.
            try
            {
                // 응답정보 없음
                if (dRecv == null) return -1;
                // 오류 응답이면
                if (dRecv.ResultCode != "801") return -2;

                // Only tables 0, 1, 2, 5, 6, 9 and 10 are loaded here, through ToTableASIS. The
                // correction steps read only these.
                this.DT_R_CIB000040 = dRecv.ToTableASIS("R_CIB000040");
                this.DT_R_CIB000040_1 = dRecv.ToTableASIS("R_CIB000040_1");
                this.DT_R_CIB000040_2 = dRecv.ToTableASIS("R_CIB000040_2");
                this.DT_R_CIB000040_5 = dRecv.ToTableASIS("R_CIB000040_5");
                this.DT_R_CIB000040_6 = dRecv.ToTableASIS("R_CIB000040_6");
                this.DT_R_CIB000040_9 = dRecv.ToTableASIS("R_CIB000040_9");
                this.DT_R_CIB000040_10 = dRecv.ToTableASIS("R_CIB000040_10");

                if (DT_R_CIB000040 == null ||
                    DT_R_CIB000040_1 == null ||
                    DT_R_CIB000040_2 == null ||
                    DT_R_CIB000040_5 == null ||
                    DT_R_CIB000040_6 == null ||
                    DT_R_CIB000040_9 == null ||
                    DT_R_CIB000040_10 == null
                    )
                    return -3;

                // Reads row 0 with no row-count check, so an empty table ends in -91. The values 1
                // and 2 stop the build with -31 before any service call is made.
                약관동의여부 = DT_R_CIB000040.Rows[0]["약관동의여부"].ToString();

                // 약관 동의 필요
                if (약관동의여부 == "1" || 약관동의여부 == "2")
                {
                    return -31;
                }

                // Stored for callers; the build continues whatever this value is.
                패스변경필요구분 = DT_R_CIB000040.Rows[0]["패스변경필요구분"].ToString();

                //
                // 이용자비밀번호 관리등록 정보 조회
                // 2022-04-15 배치, 도입일자 이전에 이용자비밀번호 미등록된 사용자 강제 등록 (개인 이용자비밀번호 관리는 하지 않음)
                //
                FAF.Common.Data.GeneralDictionary d = new FAF.Common.Data.GeneralDictionary();
                FAF.Common.Data.GeneralDictionary inr;
                
                d["사용자세션"] = session;
                d["CONTRACT_ID"] = DT_R_CIB000040.Rows[0]["COM_CONTRACT_ID"].ToString();
                d["CUST_NAME"] = DT_R_CIB000040.Rows[0]["고객명"].ToString();

                // A negative result copies the service's message into LastErrorMessage and returns
                // -3.
                if (this.I_BLS.Execute("이용자비밀번호등록", d, out inr) < 0)
                {
                    this.LastErrorMessage = this.I_BLS.LastErrorMessage;
                    return -3;
                }

                // 처리여부 Y stops the build with -32 and X stops it with -33. Any other value lets it
                // continue.
                if (inr.ValueString("처리여부").Equals("Y"))
                {
                    //패스워드 변경필요 : 종료!!
                    return -32;
                }

                if (inr.ValueString("처리여부").Equals("X"))
                {
                    return -33;
                }

                //
                // 세션정보 조회
                //
                string sssOpClH500 = "system:CUSNO,system:GRBR,system:CONT_NO,system:CORP_NO,system:BIZNO,system:FX_JUM,system:USER_ID,system:USER_NM,system:MULTI_G,system:OTP_CDNO,system:PBIZR_YN,system:MASTER_G,system:TELNO,system:OTP_TYPE,system:AGENT_G,system:HDAY_ICHE_G,system:TWO_CH_TELNO,system:FEE_YC_YN,system:UPJONG_C,system:TR_PUT_YN,system:DIRECT_G,system:DIRECT_LINE_NO";
                // Clear drops the password-call entries. The request lists the wanted system:
                // keys, and the switch below matches the reply rows by their bare id.
                d.Clear();
                d["세션목록"] = sssOpClH500;
                d["세션정보"] = session;
                

                // A failure here returns -33 with the service's message.
                if (I_BLS.Execute("세션정보조회", d, out inr) < 0)
                {
                    this.LastErrorMessage = I_BLS.LastErrorMessage;
                    return -33;
                }

                // Adds the columns that the switch writes and that 공통정보구성 later reads, so the
                // name-based assignments on row 0 find them.
                FAF.Common.Utility.DataHelper.DataTable_AddColumns(DT_R_CIB000040,
                    new string[] { "COM_CIF_NO", 
                                    "COM_CONTRACT_ID", 
                                    "COM_USER_ID", 
                                    "COM_SAUPJA_NO",
                                    "COM_WEB_DOMAIN",
                                    "COM_CORP_NO",
                                    "고객명",
                                    "회사명",
                                    "전화번호",
                                    "COM_SINGLE_MULTI",
                                    "보안관리자구분",
                                    "승인권자구분",
                                    "OTP카드타입",
                                    "OTP카드번호",
                                    "약관동의여부",
                                    "인증서일련번호",
                                    "개인사업자구분",
                                    "관리점", "COM_FX_JUM",
                                    "거래담기여부",
                                    "즉시결재가능여부",
                                    "즉시결재선번호"
                    });

                // A missing or empty 세션정보 table returns -34 with a fixed message.
                var sInfo = inr["세션정보"] as DataTable;
                
                if (sInfo == null || sInfo.Rows.Count <= 0)
                {
                    this.LastErrorMessage = "세션정보조회 중 오류가 발생했습니다.";
                    return -34;
                }

                // Each reply row carries an id in sssnIdS50 and a value in sssnDataVS500. A
                // matching id overwrites its field in row 0, so if an id repeats, the last row
                // wins.
                foreach (DataRow r in sInfo.Rows)
                {
                    var id = r["sssnIdS50"].ToString();
                    var val = r["sssnDataVS500"].ToString();

                    // An id with no case, for example HDAY_ICHE_G or FEE_YC_YN, passes through
                    // without effect.
                    switch (id)
                    {
                        // COM_CIF_NO becomes 기업번호 in 공통정보구성, one of the fields that must not be
                        // empty.
                        case "CUSNO":
                            //고객번호
                            this.DT_R_CIB000040.Rows[0]["COM_CIF_NO"] = val;
                            break;

                        case "GRBR":
                            //관리점
                            this.DT_R_CIB000040.Rows[0]["관리점"] = val; 
                            break;
                        case "CONT_NM":
                            //계약명
                            this.DT_R_CIB000040.Rows[0]["회사명"] = val;
                            break;

                        case "CONT_NO":
                            //계약번호
                            this.DT_R_CIB000040.Rows[0]["COM_CONTRACT_ID"] = val;
                            break;

                        case "CORP_NO":
                            //법인번호
                            this.DT_R_CIB000040.Rows[0]["COM_CORP_NO"] = val;
                            break;

                        // COM_SAUPJA_NO must arrive with 10 or 13 characters; any other length
                        // makes 공통정보구성 fail with -100.
                        case "BIZNO":
                            //사업자번호
                            this.DT_R_CIB000040.Rows[0]["COM_SAUPJA_NO"] = val;
                            break;

                        case "FX_JUM":
                            //외환점 
                            this.DT_R_CIB000040.Rows[0]["COM_FX_JUM"] = val;
                            break;
                        case "USER_ID":
                            this.DT_R_CIB000040.Rows[0]["COM_USER_ID"] = val;
                            break;
                        case "USER_NM":
                            this.DT_R_CIB000040.Rows[0]["고객명"] = val;
                            break;
                        // MULTI_G drives every role row added in 서비스권한보정 and the single- and
                        // multi-level branches in 공통정보구성.
                        case "MULTI_G":
                            this.DT_R_CIB000040.Rows[0]["COM_SINGLE_MULTI"] = val;
                            break;

                        case "OTP_CDNO":
                            this.DT_R_CIB000040.Rows[0]["OTP카드번호"] = val;
                            break;

                        case "PBIZR_YN":
                            this.DT_R_CIB000040.Rows[0]["개인사업자구분"] = val;
                            break;


                        case "MASTER_G":
                            this.DT_R_CIB000040.Rows[0]["보안관리자구분"] = val;
                            break;
                        case "TELNO":
                            this.DT_R_CIB000040.Rows[0]["전화번호"] = val;
                            break;

                        case "OTP_TYPE":
                            this.DT_R_CIB000040.Rows[0]["OTP카드타입"] = val;
                            break;

                        case "AGENT_G":
                            this.DT_R_CIB000040.Rows[0]["승인권자구분"] = val;
                            break;
                        // This value and the two after it are read back in 공통정보구성 only when
                        // Configuration.SRUeseYn is on.
                        case "TR_PUT_YN":
                            this.DT_R_CIB000040.Rows[0]["거래담기여부"] = val;
                            break;

                        case "DIRECT_G":
                            this.DT_R_CIB000040.Rows[0]["즉시결재가능여부"] = val;
                            break;

                        case "DIRECT_LINE_NO":
                            this.DT_R_CIB000040.Rows[0]["즉시결재선번호"] = val;
                            break;


                    }
                }

                //
                // 기관기업구분조회
                //
                d["세션정보"] = session;
                // d still holds 세션목록 from the earlier call alongside 세션정보. A failed call or an
                // empty reply sets 기관구분 to 8 on session.RALDATEC; otherwise the cusG value of the
                // first row is used. A failure here never stops the build.
                if (I_BLS.Execute("기관기업구분조회", d, out inr) < 0)
                {
                    session.RALDATEC.기관구분 = "8";
                }
                else
                {
                    var payload = inr["기관기업구분"] as DataTable;
                    if (payload == null || payload.Rows.Count == 0)
                    {
                        session.RALDATEC.기관구분 = "8";
                    }
                    else
                    {
                        session.RALDATEC.기관구분 = DataHelper.getDataToString(payload, 0, "cusG");
                    }
                }



                // IDC 서버테이블 컬럼명과 맞춤 보정함
                DataHelper.DataTable_RenameColumn(DT_R_CIB000040_1, "메뉴코드", "업무권한코드");
                // These are the same renames as in the other overload. They must come before
                // 서비스권한보정, which filters on the new names.
                DataHelper.DataTable_RenameColumn(DT_R_CIB000040_1, "메뉴권한", "등록권한");
                DataHelper.DataTable_RenameColumn(DT_R_CIB000040_1, "FILLER", "검증권한");



                // 날자체크
                var t = this.DT_R_CIB000040.Rows[0]["COM_TRAN_DATE"].ToString();
                // Same date check as in the other overload, but here it runs after the service
                // calls.
                if (!String.IsNullOrEmpty(t) &&
                    t != FAF.Common.Utility.DateHelper.CurrentDate())
                {
                    this.LastErrorMessage = "고객님의 컴퓨터 날짜가 올바르지 않습니다.\n" +
                        "정확한 날짜를 설정하시고 재로그인 하시기 바랍니다.\n\n" +
                        "가온은행　 현재일자 : " + FAF.Common.Utility.Formatter.Date(t, "-") + "\n" +
                        "접속컴퓨터 현재일자 : " + FAF.Common.Utility.Formatter.Date(FAF.Common.Utility.DateHelper.CurrentDate(), "-");
                    return -9;
                }



                // 테이블보정 (컬럼누락 혹은 명칭이 다른 경우, 이용하지 않는 컬럼은 추가하지 않음)
                if (this.테이블스키마보정() != 0) return -4;
                // 서비스권한보정 (흐름에 의한 권한보정)
                if (this.서비스권한보정() != 0) return -5;
                // 계좌정보보정 (일부계좌정보 비정형 보정)
                if (this.계좌정보보정() != 0) return -6;
                // 계좌정보구성
                if (this.계좌정보구성() != 0) return -7;
                // 공통정보
                if (this.공통정보구성() != 0) return -8;

                return 0;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                this.LastErrorMessage = "로그인정보 구성 중 예외 오류가 발생했습니다.\n" + ex;
                return -91;
            }
        }


        /// <summary>
        /// For each loaded table that came back with no rows, adds the column names that later
        /// steps read by name, so filters and loops over an empty table find a valid schema. Tables
        /// that have rows are left as received. Always returns 0.
        /// </summary>
        int 테이블스키마보정()
        {
            // DT_가입_업무권한
            if (this.DT_R_CIB000040_1.Rows.Count <= 0)
            {
                // An empty permission table gets just the three columns that 서비스권한보정 fills. That
                // step then adds a 0/0 row for every listed code.
                DataHelper.DataTable_AddColumns(this.DT_R_CIB000040_1,
                    new string[] { "업무권한코드", "등록권한", "검증권한" });
            }
            //DT_가입_출금계좌
            if (this.DT_R_CIB000040_2.Rows.Count <= 0)
            {
                // Covers every column that 계좌정보보정 and 계좌정보구성 read from account rows, so both loops
                // can run over zero rows.
                DataHelper.DataTable_AddColumns(this.DT_R_CIB000040_2,
                    new string[] { "은행구분", "계좌번호", "신계좌번호", "계좌과목", "과목명", "예금주명",
                                   "별명", "예금계좌여부", "대출계좌여부", "외화계좌여부", "조회계좌여부",
                                   "지급계좌여부", "입금계좌지정여부", "모계좌지정여부", "관계사모계좌지정여부",
                                   "가락계좌지정여부", "구은행구분", "구계좌번호", "계좌보기구분" });
            }



            //DT_관계사계좌
            if (this.DT_R_CIB000040_5.Rows.Count <= 0)
            {
                // 조회구분, 이체구분 and 집금구분 are read in the affiliate loop of 계좌정보구성.
                DataHelper.DataTable_AddColumns(this.DT_R_CIB000040_5,
                    new string[] { "은행구분", "관계사계좌번호", "신계좌번호", "과목명", "예금주명",
                                   "별명", "관계사고객번호", "조회구분", "이체구분", "집금구분",
                                   "대출구분", "구은행구분", "구계좌번호", "계좌보기구분" });
            }
            //DT_가입_결재선정보
            if (this.DT_R_CIB000040_6.Rows.Count <= 0)
            {
                DataHelper.DataTable_AddColumns(this.DT_R_CIB000040_6,
                    new string[] { "결재선번호", "승인자단독실행구분", "결재선명" });
            }



            //DT_FTAC고객계좌
            if (this.DT_R_CIB000040_9.Rows.Count <= 0)
            {
                // 은행구분, 출금가능구분, 관계사구분 and 계좌번호 are read when DT_이체계좌_GCMS is built.
                DataHelper.DataTable_AddColumns(this.DT_R_CIB000040_9,
                    new string[] { "은행구분", "은행코드", "계좌번호", "계좌관리점번호", "BIC코드",
                                   "은행명국문", "은행명영문", "고객번호", "국가코드", "통화코드",
                                   "관계사구분", "관계사번호", "예금계좌구분", "대출계좌구분", "외환계좌구분",
                                   "출금가능구분", "조회가능구분", "집금모계좌구분", "집금자계좌구분",
                                   "구은행구분", "구계좌번호", "구계좌표시" });
            }
            //DT_CMSD관계사내용
            if (this.DT_R_CIB000040_10.Rows.Count <= 0)
            {
                DataHelper.DataTable_AddColumns(this.DT_R_CIB000040_10,
                    new string[] { "관계사번호", "관계사구분", "국가코드", "관계사명국문", "관계사명영문" });
            }
            return 0;
        }
        /// <summary>
        /// Turns DT_R_CIB000040_1 into a complete permission table and derives the service flags
        /// from it. Every listed code ends up with a row, and role rows A, SA, M, MS, MA and MSA
        /// are appended from row 0 of DT_R_CIB000040. A flag is set when its code has a row with
        /// 등록권한 1. Each run appends the role rows again, so the method relies on DT_R_CIB000040_1
        /// being freshly loaded. Always returns 0.
        /// </summary>
        int 서비스권한보정()
        {
            DataRow[] tr = null;



            // 고객이 가입할 수 있는 모든 업무코드로 엄격하게 업무권한코드를 구성함
            if (!this.DT_R_CIB000040_1.Columns.Contains("업무권한코드")) this.DT_R_CIB000040_1.Columns.Add("업무권한코드");
            if (!this.DT_R_CIB000040_1.Columns.Contains("등록권한")) this.DT_R_CIB000040_1.Columns.Add("등록권한");
            if (!this.DT_R_CIB000040_1.Columns.Contains("검증권한")) this.DT_R_CIB000040_1.Columns.Add("검증권한");
            DataRow r;

            // These codes must exist in the table. A missing code gets a row with both rights set
            // to 0, so the later filters find a row rather than nothing. 99999999 is handled like
            // any other code.
            string[] 업무권한코드_LoadArray_RALDATEC = {
                "INSS0001","INSS0002","INSS0003","INSS0004",
                "INSE0001","INSE0002",
                "INSD0001","INSD0002","INSD0003","INSD0004","INSD0005","INSD1000","INSD2000","INSD3000","INSD4000","INSD5000",
                "INSC0001",
                "INSN0001","INSN0002","INSN0003","INSN0004","INSN0005","INSN0006",
                "99999999"
            };



            foreach (string 업무권한코드 in 업무권한코드_LoadArray_RALDATEC)
            {
                // The literal code is concatenated into a DataTable filter expression. A code that
                // already has one or more rows is left alone.
                tr = this.DT_R_CIB000040_1.Select("업무권한코드='" + 업무권한코드 + "'");
                if (tr.Length == 0)
                {
                    r = this.DT_R_CIB000040_1.NewRow();
                    r["업무권한코드"] = 업무권한코드;
                    r["등록권한"] = "0";
                    r["검증권한"] = "0";
                    this.DT_R_CIB000040_1.Rows.Add(r);
                }
            }



            // GCMS에서는 결재검증용 권한이 없음 (2:입력용 권한 삭제)
            foreach (DataRow row in this.DT_R_CIB000040_1.Rows)
            {
                // Only the value 2 is cleared. 검증권한 3 survives, and the 유료화동의대상 test below depends
                // on it.
                if (row["검증권한"].ToString().Equals("2")) row["검증권한"] = "0";
            }



            //로그인_고객업무권한_기능관리자 0:단독 | 1:다단계(보안관리자)
            bool IS관리자GCMS = this.DT_R_CIB000040.Rows[0]["COM_SINGLE_MULTI"].ToString().Equals("0")
                || (this.DT_R_CIB000040.Rows[0]["COM_SINGLE_MULTI"].ToString().Equals("1")
                    && this.DT_R_CIB000040.Rows[0]["보안관리자구분"].ToString().Equals("1"));
            // Role A is granted (등록권한 1) to single-level users and to multi-level users with
            // 보안관리자구분 1. For example, COM_SINGLE_MULTI 0 gives A=1, while 1 with 보안관리자구분 0 gives
            // A=0.
            r = this.DT_R_CIB000040_1.NewRow();
            r["업무권한코드"] = "A";
            r["등록권한"] = (IS관리자GCMS ? "1" : "0");
            r["검증권한"] = "0";
            this.DT_R_CIB000040_1.Rows.Add(r);



            //로그인_고객업무권한_결재관리자
            bool IS결재GCMS = this.DT_R_CIB000040.Rows[0]["COM_SINGLE_MULTI"].ToString().Equals("0")
                || (this.DT_R_CIB000040.Rows[0]["COM_SINGLE_MULTI"].ToString().Equals("1")
                    && this.DT_R_CIB000040.Rows[0]["보안관리자구분"].ToString().Equals("1")
                    && this.DT_R_CIB000040.Rows[0]["승인권자구분"].ToString().Equals("1"));
            // SA adds the condition 승인권자구분 1 to the multi-level case. 1/1/1 gives SA=1, 1/1/0
            // gives SA=0, and COM_SINGLE_MULTI 0 always gives SA=1.
            r = this.DT_R_CIB000040_1.NewRow();
            r["업무권한코드"] = "SA";
            r["등록권한"] = (IS결재GCMS ? "1" : "0");
            r["검증권한"] = "0";
            this.DT_R_CIB000040_1.Rows.Add(r);



            //로그인_고객업무권한_이용자
            bool IS다단계GCMS = this.DT_R_CIB000040.Rows[0]["COM_SINGLE_MULTI"].ToString().Equals("1");
            // M, MS, MA and MSA are granted only to multi-level users. For a multi-level user with
            // 보안관리자구분 1 and 승인권자구분 0: A=1, SA=0, M=1, MS=0, MA=1, MSA=0. A single-level user gets
            // A=1, SA=1 and 0 for all four M roles.
            r = this.DT_R_CIB000040_1.NewRow();
            r["업무권한코드"] = "M";
            r["등록권한"] = (IS다단계GCMS ? "1" : "0");
            r["검증권한"] = "0";
            this.DT_R_CIB000040_1.Rows.Add(r);
            //로그인_고객업무권한_1단계_이용자
            bool IS승인GCMS = this.DT_R_CIB000040.Rows[0]["COM_SINGLE_MULTI"].ToString().Equals("1")
                && this.DT_R_CIB000040.Rows[0]["승인권자구분"].ToString().Equals("1");
            // MS also needs 승인권자구분 1.
            r = this.DT_R_CIB000040_1.NewRow();
            r["업무권한코드"] = "MS";
            r["등록권한"] = (IS승인GCMS ? "1" : "0");
            r["검증권한"] = "0";
            this.DT_R_CIB000040_1.Rows.Add(r);
            //로그인_고객업무권한_2단계_이용자
            bool IS보안GCMS = this.DT_R_CIB000040.Rows[0]["COM_SINGLE_MULTI"].ToString().Equals("1")
                && this.DT_R_CIB000040.Rows[0]["보안관리자구분"].ToString().Equals("1");
            // MA also needs 보안관리자구분 1.
            r = this.DT_R_CIB000040_1.NewRow();
            r["업무권한코드"] = "MA";
            r["등록권한"] = (IS보안GCMS ? "1" : "0");
            r["검증권한"] = "0";
            this.DT_R_CIB000040_1.Rows.Add(r);
            //로그인_고객업무권한_단일_1단계_이용자
            bool IS승인보안GCMS = this.DT_R_CIB000040.Rows[0]["COM_SINGLE_MULTI"].ToString().Equals("1")
                && this.DT_R_CIB000040.Rows[0]["보안관리자구분"].ToString().Equals("1")
                && this.DT_R_CIB000040.Rows[0]["승인권자구분"].ToString().Equals("1");
            // MSA needs both 보안관리자구분 1 and 승인권자구분 1.
            r = this.DT_R_CIB000040_1.NewRow();
            r["업무권한코드"] = "MSA";
            r["등록권한"] = (IS승인보안GCMS ? "1" : "0");
            r["검증권한"] = "0";
            this.DT_R_CIB000040_1.Rows.Add(r);



            // 초기화
            this.서비스이용중지여부 = false;
            // Flags are reset before being derived, so values from an earlier build do not carry
            // over. 서비스이용중지여부 and 서비스자동중지여부 stay false for the rest of this method.
            this.서비스수수료미납여부 = false;
            this.서비스자동중지여부 = false;
            this.IBFS_통합자금관리 = false;
            this.IBFS_법인카드비용관리 = false;
            this.IBFS_전자세금계산서통합관리 = false;
            this.IBFS_기업부가정보조회 = false;
            this.IBFS_ERP연동 = false;
            this.IBFS_ERP연동_더존 = false;
            this.IBFS_ERP연동_기타 = false;
            this.IBFS_맞춤서비스 = false;
            this.IBFNS_베이직 = false;
            this.IBFNS_프리미엄 = false;

            this.서비스이용중지여부 = false;
            this.서비스수수료미납여부 = false;
            // 통합자금관리 유료화 동의대상
            tr = this.DT_R_CIB000040_1.Select(String.Format("업무권한코드 = '{0}' AND 등록권한 = '1' AND 검증권한 = '3'", "INSS0001"));
            // The property setter also mirrors Y or N into IBFSession.
            this.IBFS_통합자금관리유료화동의대상 = tr.Length == 0 ? false : true;



            // 통합자금관리유료화 대상자
            if (this.IBFS_통합자금관리유료화동의대상)
            {
                // isAgree is false, so for a user who is 동의대상 this block sets 등록권한 to 0 on the
                // first matching row of each of INSS0001 to INSS0004. The flags below then read
                // those services as off, unless BASIC or PREMIUM turns them back on.
                bool isAgree = false;       // ##### 유료화 전면보류 #####
                if (!isAgree)
                {
                    tr = this.DT_R_CIB000040_1.Select(String.Format("업무권한코드 = '{0}' AND 등록권한 = '1'", "INSS0001"));
                    // Only the first matching row of each code is changed. The Length check avoids
                    // indexing an empty result.
                    if (tr.Length != 0) tr[0]["등록권한"] = "0";
                    tr = this.DT_R_CIB000040_1.Select(String.Format("업무권한코드 = '{0}' AND 등록권한 = '1'", "INSS0002"));
                    if (tr.Length != 0) tr[0]["등록권한"] = "0";
                    tr = this.DT_R_CIB000040_1.Select(String.Format("업무권한코드 = '{0}' AND 등록권한 = '1'", "INSS0003"));
                    if (tr.Length != 0) tr[0]["등록권한"] = "0";
                    tr = this.DT_R_CIB000040_1.Select(String.Format("업무권한코드 = '{0}' AND 등록권한 = '1'", "INSS0004"));
                    if (tr.Length != 0) tr[0]["등록권한"] = "0";
                }
            }



            // 통합자금관리 사용여부
            tr = this.DT_R_CIB000040_1.Select(String.Format("업무권한코드 = '{0}' AND 등록권한 = '1'", "INSS0001"));
            // Each flag is true when at least one row for its code has 등록권한 1.
            this.IBFS_통합자금관리 = tr.Length == 0 ? false : true;
            // 법인카드비용관리 사용여부
            tr = this.DT_R_CIB000040_1.Select(String.Format("업무권한코드 = '{0}' AND 등록권한 = '1'", "INSS0002"));
            this.IBFS_법인카드비용관리 = tr.Length == 0 ? false : true;
            // 전자세금계산서통합관리 사용여부
            tr = this.DT_R_CIB000040_1.Select(String.Format("업무권한코드 = '{0}' AND 등록권한 = '1'", "INSS0003"));
            this.IBFS_전자세금계산서통합관리 = tr.Length == 0 ? false : true;
            // 기업정보조회 사용여부
            tr = this.DT_R_CIB000040_1.Select(String.Format("업무권한코드 = '{0}' AND 등록권한 = '1'", "INSS0004"));
            this.IBFS_기업부가정보조회 = tr.Length == 0 ? false : true;

            // BASIC 사용여부
            tr = this.DT_R_CIB000040_1.Select(String.Format("업무권한코드 = '{0}' AND 등록권한 = '1'", "INSN0001"));
            this.IBFNS_베이직 = tr.Length == 0 ? false : true;
            // PREMIUM 사용여부
            tr = this.DT_R_CIB000040_1.Select(String.Format("업무권한코드 = '{0}' AND 등록권한 = '1'", "INSN0002"));
            this.IBFNS_프리미엄 = tr.Length == 0 ? false : true;

            // BASIC / PREMIUM이면, 단일형 서비스 사용가능함
            if (this.IBFNS_베이직 || this.IBFNS_프리미엄)
            {
                // BASIC or PREMIUM sets the four INSS flags to true, even after the 동의대상 block has
                // cleared their rows. The rows themselves stay at 0.
                this.IBFS_통합자금관리 = true;
                this.IBFS_법인카드비용관리 = true;
                this.IBFS_전자세금계산서통합관리 = true;
                this.IBFS_기업부가정보조회 = true;
            }
            // ERP연동_기타 사용여부
            tr = this.DT_R_CIB000040_1.Select(String.Format("업무권한코드 = '{0}' AND 등록권한 = '1'", "INSE0002"));
            // INSE0002 is checked first and takes precedence. When it is set, ERP연동 and ERP연동_기타
            // are true, INSE0001 is not consulted, and the INSE0001 flag stays false from the
            // reset above.
            bool etc = tr.Length == 0 ? false : true;
            this.IBFS_ERP연동_기타 = this.IBFS_ERP연동 = etc;
            if (!this.IBFS_ERP연동)
            {
                // ERP연동_더존 사용여부
                tr = this.DT_R_CIB000040_1.Select(String.Format("업무권한코드 = '{0}' AND 등록권한 = '1'", "INSE0001"));
                bool dzn = tr.Length == 0 ? false : true;
                // Reached only without INSE0002. ERP연동 then follows INSE0001 alone.
                this.IBFS_ERP연동_더존 = this.IBFS_ERP연동 = dzn;
            }

            if (this.IBFNS_프리미엄)
            {
                // PREMIUM turns on ERP연동 without setting either sub-flag, so a caller that checks
                // a sub-flag still sees false.
                this.IBFS_ERP연동 = true;    //프리미엄 고객용 ERP연동 일시 허용
            }
            // CMS수납관리 사용여부
            tr = this.DT_R_CIB000040_1.Select(String.Format("업무권한코드 = '{0}' AND 등록권한 = '1'", "INSN0004"));
            // Unlike the INSS flags, the INSN0003 to INSN0006 flags are not raised by BASIC or
            // PREMIUM.
            this.IBFNS_금융결제원_CMS수납관리 = tr.Length == 0 ? false : true;
            // 법인카드무전표관리 사용여부
            tr = this.DT_R_CIB000040_1.Select(String.Format("업무권한코드 = '{0}' AND 등록권한 = '1'", "INSN0005"));
            this.IBFNS_법인카드무전표관리 = tr.Length == 0 ? false : true;
            // 가상계좌수납관리 사용여부
            tr = this.DT_R_CIB000040_1.Select(String.Format("업무권한코드 = '{0}' AND 등록권한 = '1'", "INSN0003"));
            this.IBFNS_가상계좌수납관리 = tr.Length == 0 ? false : true;
            // 전자세금계산서통합관리 사용여부
            tr = this.DT_R_CIB000040_1.Select(String.Format("업무권한코드 = '{0}' AND 등록권한 = '1'", "INSN0006"));
            this.IBFNS_전자세금계산서통합관리 = tr.Length == 0 ? false : true;

            // 맞춤서비스 사용여부
            tr = this.DT_R_CIB000040_1.Select(String.Format("업무권한코드 = '{0}' AND 등록권한 = '1'", "INSC0001"));
            // INSC0001 sets IBFS_맞춤서비스. The per-company detail is loaded later, in 공통정보구성.
            this.IBFS_맞춤서비스 = tr.Length == 0 ? false : true;

            return 0;
        }
        /// <summary>
        /// Normalises DT_R_CIB000040_2 in place before classification. It fills an empty 계좌보기구분
        /// with 0, copies 신계좌번호 into 계좌번호 and 구계좌번호 when the old-number view is chosen but no old
        /// number exists, and rewrites 계좌과목 as a plain integer string. Always returns 0.
        /// </summary>
        int 계좌정보보정()
        {
            foreach (DataRow r in this.DT_R_CIB000040_2.Rows)
            {
                string account_display_type = r["계좌보기구분"].ToString();//0신계좌 1구계좌
                string old_account_number = r["구계좌번호"].ToString();
                // Assigns both the cell and the local variable, so the test below sees 0 for a
                // blank value.
                if (String.IsNullOrEmpty(account_display_type)) r["계좌보기구분"] = account_display_type = "0";

                // Example: 계좌보기구분 1 with an empty 구계좌번호 and 신계좌번호 X gives 계좌번호 = 구계좌번호 = X.
                if (account_display_type == "1" && String.IsNullOrEmpty(old_account_number))
                {
                    r["계좌번호"] = r["신계좌번호"];
                    r["구계좌번호"] = r["신계좌번호"];
                }

                string acctSubjectName = r["계좌과목"].ToString();
                int nValue;
                // int.TryParse accepts surrounding spaces and leading zeros, so 007 becomes 7;
                // empty or non-numeric text becomes 1. This is what lets the int.Parse on 계좌과목 in
                // 계좌정보구성 succeed.
                if (int.TryParse(acctSubjectName, out nValue))
                {
                    r["계좌과목"] = nValue.ToString();
                }
                else
                {
                    r["계좌과목"] = "1";
                }
            }
            // AcceptChanges commits the edits, so the rows carry the Unchanged state into the
            // ImportRow copies made next.
            this.DT_R_CIB000040_2.AcceptChanges();



            return 0;
        }
        /// <summary>
        /// Builds every account list from scratch. Each list is a Clone of a source table (schema
        /// only, no rows), and rows are added with ImportRow, which copies them. Four passes
        /// follow: DT_R_CIB000040_2 sorted by flags and helper checks, permission lists by the
        /// three-digit prefix of 신계좌번호, affiliate lists from DT_R_CIB000040_5, and the GCMS
        /// transfer list from DT_R_CIB000040_9. Returns 0 unless a parse throws.
        /// </summary>
        int 계좌정보구성()
        {
            // Because every list is cloned again, a second run drops the rows added by the first.
            // Assigning through the setters also mirrors each new table into IBFSession.
            this.DT_이체계좌 = this.DT_R_CIB000040_2.Clone();
            this.DT_조회계좌 = this.DT_R_CIB000040_2.Clone();
            this.DT_대출계좌 = this.DT_R_CIB000040_2.Clone();
            this.DT_대출계좌_유동성계좌제외 = this.DT_R_CIB000040_2.Clone();
            this.DT_외화계좌 = this.DT_R_CIB000040_2.Clone();
            this.DT_모계좌 = this.DT_R_CIB000040_2.Clone();
            this.DT_이자지급계좌 = this.DT_R_CIB000040_2.Clone();
            this.DT_이자입금계좌 = this.DT_R_CIB000040_2.Clone();
            this.DT_예금계좌 = this.DT_R_CIB000040_2.Clone();
            this.DT_당좌계좌 = this.DT_R_CIB000040_2.Clone();
            this.DT_유동성계좌 = this.DT_R_CIB000040_2.Clone();
            this.DT_유동성대출계좌 = this.DT_R_CIB000040_2.Clone();
            this.DT_할인어음계좌 = this.DT_R_CIB000040_2.Clone();
            this.DT_외화대출계좌 = this.DT_R_CIB000040_2.Clone();
            this.DT_관계사모계좌 = this.DT_R_CIB000040_2.Clone();
            this.DT_CMA계좌 = this.DT_R_CIB000040_2.Clone();
            this.DT_이체계좌_GCMS = this.DT_R_CIB000040_9.Clone();

            // 권한정보
            this.DT_INQ_YUDONG = this.DT_R_CIB000040_2.Clone();
            this.DT_INQ_GOJUNG = this.DT_R_CIB000040_2.Clone();
            this.DT_INQ_SINTAK = this.DT_R_CIB000040_2.Clone();
            this.DT_INQ_FUND = this.DT_R_CIB000040_2.Clone();
            this.DT_INQ_WOIHWA = this.DT_R_CIB000040_2.Clone();
            this.DT_INQ_LON = this.DT_R_CIB000040_2.Clone();
            this.DT_ICHE_YUDONG = this.DT_R_CIB000040_2.Clone();
            this.DT_ICHE_WOIHWA = this.DT_R_CIB000040_2.Clone();
            this.DT_INQ_WONHWA = this.DT_R_CIB000040_2.Clone();
            this.DT_MO_WONHWA = this.DT_R_CIB000040_2.Clone();
            // The BON lists use the schema of DT_R_CIB000040_2, although three of them receive
            // their rows from DT_R_CIB000040_5.
            this.DT_BON_MO_WONHWA = this.DT_R_CIB000040_2.Clone();
            this.DT_BON_JIP_WONHWA = this.DT_R_CIB000040_2.Clone();
            this.DT_BON_ICHE_WONHWA = this.DT_R_CIB000040_2.Clone();
            this.DT_BON_INQ_WONHWA = this.DT_R_CIB000040_2.Clone();



            // Only these seventeen lists get explicit names. The permission lists keep the name
            // their Clone copied from DT_R_CIB000040_2.
            this.DT_이체계좌.TableName = "이체계좌";
            this.DT_조회계좌.TableName = "조회계좌";
            this.DT_대출계좌.TableName = "대출계좌";
            this.DT_대출계좌_유동성계좌제외.TableName = "대출계좌_유동성계좌제외";
            this.DT_외화계좌.TableName = "외화계좌";
            this.DT_모계좌.TableName = "모계좌";
            this.DT_이자지급계좌.TableName = "이자지급계좌";
            this.DT_이자입금계좌.TableName = "이자입금계좌";
            this.DT_예금계좌.TableName = "예금계좌";
            this.DT_당좌계좌.TableName = "당좌계좌";
            this.DT_유동성계좌.TableName = "유동성계좌";
            this.DT_유동성대출계좌.TableName = "유동성대출계좌";
            this.DT_할인어음계좌.TableName = "할인어음계좌";
            this.DT_외화대출계좌.TableName = "외화대출계좌";
            this.DT_관계사모계좌.TableName = "관계사모계좌";
            this.DT_CMA계좌.TableName = "CMA계좌";
            this.DT_이체계좌_GCMS.TableName = "이체계좌_GCMS";



            string szNewAcctNo;
            // Each rule tests the row on its own, so one account can land in several lists. For
            // example, a deposit account with 조회 and 지급 flags 1 and 대출 and 외화 flags 0 goes to
            // 예금계좌, 조회계좌 and 이자입금계좌, and also to either CMA계좌 or 이체계좌.
            foreach (DataRow srow in this.DT_R_CIB000040_2.Rows)
            {
                if (srow["예금계좌여부"].ToString() == "1"
                    && srow["조회계좌여부"].ToString() == "1")
                {
                    this.DT_예금계좌.ImportRow(srow);
                }
                // 조회계좌 is the subset of 예금계좌 rows that are neither loan nor foreign-currency
                // accounts.
                if (srow["예금계좌여부"].ToString() == "1"
                    && srow["조회계좌여부"].ToString() == "1"
                    && srow["대출계좌여부"].ToString() == "0"
                    && srow["외화계좌여부"].ToString() == "0")
                {
                    this.DT_조회계좌.ImportRow(srow);
                }
                if (srow["대출계좌여부"].ToString() == "1")
                {
                    // Within this block, the helper's type id splits loan accounts: 07 goes only
                    // to 외화대출계좌, 06 goes to both 대출계좌 and 대출계좌_유동성계좌제외, and any other id goes only
                    // to 대출계좌.
                    szNewAcctNo = DRADEREX.Common.Utility.CMSHelper.GetAcctTypeIdByRALDATECAcctNo(srow["신계좌번호"].ToString());
                    if (szNewAcctNo == "07")//외화계좌
                    {
                        this.DT_외화대출계좌.ImportRow(srow);
                    }
                    else if (szNewAcctNo == "06")//유동성계좌
                    {
                        this.DT_대출계좌.ImportRow(srow);
                        this.DT_대출계좌_유동성계좌제외.ImportRow(srow);
                    }
                    else
                    {
                        this.DT_대출계좌.ImportRow(srow);
                    }
                }
                if (srow["대출계좌여부"].ToString() == "1")
                {
                    // Tested separately, so an account that passes IsSHB할인어음계좌 is also in one of
                    // the loan lists from the block above.
                    if (DRADEREX.Common.Utility.CMSHelper.IsSHB할인어음계좌(srow["신계좌번호"].ToString()))
                        this.DT_할인어음계좌.ImportRow(srow);
                }
                // 외화계좌 needs both the foreign-currency flag and the payment flag.
                if (srow["외화계좌여부"].ToString() == "1"
                    && srow["지급계좌여부"].ToString() == "1")
                {
                    this.DT_외화계좌.ImportRow(srow);
                }
                if (srow["모계좌지정여부"].ToString() == "1")//수금계좌
                {
                    this.DT_모계좌.ImportRow(srow);
                }
                if (srow["관계사모계좌지정여부"].ToString() == "1")//만기이체계좌
                {
                    this.DT_관계사모계좌.ImportRow(srow);
                }
                // Each won payment account goes to exactly one of CMA계좌 or 이체계좌, chosen by
                // IsSHBCMA종금계좌.
                if (srow["지급계좌여부"].ToString() == "1"
                    && srow["외화계좌여부"].ToString() == "0")
                {
                    if (DRADEREX.Common.Utility.CMSHelper.IsSHBCMA종금계좌(srow["신계좌번호"].ToString()))
                        this.DT_CMA계좌.ImportRow(srow);
                    else
                        this.DT_이체계좌.ImportRow(srow);
                }
                // Every payment account, won or foreign, is added to 이자입금계좌.
                if (srow["지급계좌여부"].ToString() == "1")
                {
                    this.DT_이자입금계좌.ImportRow(srow);
                }
                if (srow["조회계좌여부"].ToString() == "1")
                {
                    // Inquiry accounts whose type id is 02 are added to 이자지급계좌.
                    if (DRADEREX.Common.Utility.CMSHelper.GetAcctTypeIdByRALDATECAcctNo(srow["신계좌번호"].ToString()) == "02")//보통예금
                        this.DT_이자지급계좌.ImportRow(srow);
                }

                if (srow["예금계좌여부"].ToString() == "1")
                {
                    // Deposit accounts whose type id is 31 are added to 당좌계좌.
                    if (DRADEREX.Common.Utility.CMSHelper.GetAcctTypeIdByRALDATECAcctNo(srow["신계좌번호"].ToString()) == "31")
                        this.DT_당좌계좌.ImportRow(srow);
                }
                if (srow["예금계좌여부"].ToString() == "1")
                {
                    // The same IsSHB유동성계좌 check sorts deposit rows into 유동성계좌 and, below, loan
                    // rows into 유동성대출계좌. A row with both flags set goes into both.
                    if (DRADEREX.Common.Utility.CMSHelper.IsSHB유동성계좌(srow["신계좌번호"].ToString()))
                        this.DT_유동성계좌.ImportRow(srow);
                }
                if (srow["대출계좌여부"].ToString() == "1")
                {
                    if (DRADEREX.Common.Utility.CMSHelper.IsSHB유동성계좌(srow["신계좌번호"].ToString()))
                        this.DT_유동성대출계좌.ImportRow(srow);
                }
            }



            // A second pass over the same rows builds the permission lists. Empty flag cells count
            // as 0. A non-numeric flag, or a non-empty 신계좌번호 shorter than three characters, makes
            // Parse or Substring throw, and BuildLoginInfo turns that into -91.
            foreach (DataRow srow in this.DT_R_CIB000040_2.Rows)
            {
                // 권한정보별 계좌세션정보
                int account_subject = int.Parse(String.IsNullOrEmpty(srow["계좌과목"].ToString()) ? "0" : srow["계좌과목"].ToString());
                int inq = Int32.Parse(String.IsNullOrEmpty(srow["조회계좌여부"].ToString()) ? "0" : srow["조회계좌여부"].ToString());
                int pay = Int32.Parse(String.IsNullOrEmpty(srow["지급계좌여부"].ToString()) ? "0" : srow["지급계좌여부"].ToString());
                int lon = Int32.Parse(String.IsNullOrEmpty(srow["대출계좌여부"].ToString()) ? "0" : srow["대출계좌여부"].ToString());
                // n is the numeric value of the first three characters: a 신계좌번호 starting 110 gives
                // 110, and one starting 181 gives 181. An empty number gives 0, which matches no
                // range.
                int n = Int32.Parse(String.IsNullOrEmpty(srow["신계좌번호"].ToString()) ? "0" : srow["신계좌번호"].ToString().Substring(0, 3));
                int imo = Int32.Parse(String.IsNullOrEmpty(srow["모계좌지정여부"].ToString()) ? "0" : srow["모계좌지정여부"].ToString());
                int bon_mo = Int32.Parse(String.IsNullOrEmpty(srow["관계사모계좌지정여부"].ToString()) ? "0" : srow["관계사모계좌지정여부"].ToString());
                if (inq == 1)
                {
                    // Inquiry ranges: 100–165 go to DT_INQ_YUDONG, 180–185 to DT_INQ_WOIHWA,
                    // 200–249 to DT_INQ_GOJUNG, 250–259 to DT_INQ_FUND, 260–299 to DT_INQ_SINTAK
                    // and 300–399 to DT_INQ_LON. Apart from the 180 and 300 ranges, each is also
                    // added to DT_INQ_WONHWA. A prefix outside these ranges, such as 170, joins no
                    // inquiry list.
                    if (n >= 100 && n <= 165)
                    {
                        this.DT_INQ_YUDONG.ImportRow(srow);
                        this.DT_INQ_WONHWA.ImportRow(srow);
                    }
                    else if (n >= 180 && n <= 185)
                    {
                        this.DT_INQ_WOIHWA.ImportRow(srow);
                    }
                    else if (n >= 200 && n <= 249)
                    {
                        this.DT_INQ_GOJUNG.ImportRow(srow);
                        this.DT_INQ_WONHWA.ImportRow(srow);
                    }
                    else if (n >= 250 && n <= 259)
                    {
                        this.DT_INQ_FUND.ImportRow(srow);
                        this.DT_INQ_WONHWA.ImportRow(srow);
                    }
                    else if (n >= 260 && n <= 299)
                    {
                        this.DT_INQ_SINTAK.ImportRow(srow);
                        this.DT_INQ_WONHWA.ImportRow(srow);
                    }
                    else if (n >= 300 && n <= 399)
                    {
                        this.DT_INQ_LON.ImportRow(srow);
                    }
                }
                if (pay == 1)
                {
                    // Transfer ranges are narrower than the inquiry ranges: 100–159 for
                    // DT_ICHE_YUDONG and 180–182 for DT_ICHE_WOIHWA. A payable account with prefix
                    // 160 or 183 is therefore in no transfer list.
                    if (n >= 100 && n <= 159)
                    {
                        this.DT_ICHE_YUDONG.ImportRow(srow);
                    }
                    else if (n >= 180 && n <= 182)
                    {
                        this.DT_ICHE_WOIHWA.ImportRow(srow);
                    }
                }
                // The parent-account lists use the same 100–159 range. DT_MO_WONHWA follows
                // 모계좌지정여부, and DT_BON_MO_WONHWA follows 관계사모계좌지정여부.
                if (imo == 1)
                {
                    if (n >= 100 && n <= 159)
                    {
                        this.DT_MO_WONHWA.ImportRow(srow);
                    }
                }

                if (bon_mo == 1)
                {
                    if (n >= 100 && n <= 159)
                    {
                        this.DT_BON_MO_WONHWA.ImportRow(srow);
                    }
                }
            }

            // 관계사 계좌리스트 구성 
            foreach (DataRow ar in this.DT_R_CIB000040_5.Rows)
            {
                // Affiliate flags are parsed without an empty check, so a blank or non-numeric
                // 조회구분, 이체구분 or 집금구분 throws. Each flag equal to 1 adds the row to its BON list
                // independently of the others.
                int inqr = int.Parse(ar["조회구분"].ToString());
                int icheR = int.Parse(ar["이체구분"].ToString());
                int jipR = int.Parse(ar["집금구분"].ToString());
                if (inqr == 1)
                {
                    this.DT_BON_INQ_WONHWA.ImportRow(ar);
                }

                if (icheR == 1)
                {
                    this.DT_BON_ICHE_WONHWA.ImportRow(ar);
                }

                if (jipR == 1)
                {
                    this.DT_BON_JIP_WONHWA.ImportRow(ar);
                }
            }



            //자금관리이체계좌 = 은행구분(1) + 출금가능구분(1) + 관계사구분(0) + 유동성(원화/외화)계좌
            foreach (DataRow sr in this.DT_R_CIB000040_9.Rows)
            {
                // A DT_R_CIB000040_9 row joins DT_이체계좌_GCMS when 은행구분 is 1, 출금가능구분 is 1, 관계사구분 is
                // 0, and its 계좌번호 passes either liquidity check. This table is tested on 계좌번호, not
                // 신계좌번호.
                if (sr["은행구분"].ToString() == "1"
                    && sr["출금가능구분"].ToString() == "1"
                    && sr["관계사구분"].ToString() == "0")
                {
                    if (DRADEREX.Common.Utility.CMSHelper.IsSHB유동성계좌(sr["계좌번호"].ToString())
                        || DRADEREX.Common.Utility.CMSHelper.IsSHB유동성외화계좌(sr["계좌번호"].ToString()))
                        this.DT_이체계좌_GCMS.ImportRow(sr);
                }
            }
            return 0;
        }
        /// <summary>
        /// Copies row 0 of DT_R_CIB000040 into the mirrored properties, validates the required
        /// identifiers, converts the certificate serial, loads the company's 맞춤서비스 table and
        /// settles the 거래담기 values. Returns -100 for missing identifiers, -200 or -210 for serial
        /// problems, -300 for a failed query, and 0 otherwise. Values assigned before an early
        /// return stay set.
        /// </summary>
        int 공통정보구성()
        {
            this.기업번호 = this.DT_R_CIB000040.Rows[0]["COM_CIF_NO"].ToString();
            this.기업아이디 = this.DT_R_CIB000040.Rows[0]["COM_CONTRACT_ID"].ToString();
            this.이용자아이디 = this.DT_R_CIB000040.Rows[0]["COM_USER_ID"].ToString();
            this.사업자번호 = this.DT_R_CIB000040.Rows[0]["COM_SAUPJA_NO"].ToString();
            // A 13-character number drops its first three characters, so 000 followed by
            // 1234567890 gives 1234567890. Any length other than 10 after that becomes empty,
            // which fails the check below.
            if (this.사업자번호.Length == 13) this.사업자번호 = this.사업자번호.Substring(3, 10);
            if (!(this.사업자번호.Length == 10)) this.사업자번호 = String.Empty;

            // The build needs a non-empty 기업번호, 기업아이디 and 이용자아이디 and a 10-character 사업자번호. Any
            // miss returns -100.
            if (!(!String.IsNullOrEmpty(this.기업번호)
                && !String.IsNullOrEmpty(this.기업아이디)
                && !String.IsNullOrEmpty(this.이용자아이디))
                || String.IsNullOrEmpty(this.사업자번호))
            {
                this.LastErrorMessage = "로그인정보 구성 중 오류가 발생했습니다.\n" +
                        "[필수항목 구성오류]";
                return -100;
            }
            
            this.COM_WEB_DOMAIN = this.DT_R_CIB000040.Rows[0]["COM_WEB_DOMAIN"].ToString();
            // PadLeft leaves values of 13 or more characters unchanged and pads shorter ones, so
            // 12345 becomes 0000000012345.
            this.법인번호 = this.DT_R_CIB000040.Rows[0]["COM_CORP_NO"].ToString().PadLeft(13, '0');
            this.고객명 = this.DT_R_CIB000040.Rows[0]["고객명"].ToString();
            this.회사명 = this.DT_R_CIB000040.Rows[0]["회사명"].ToString();
            this.전화번호 = FAF.Common.Utility.Formatter.TelephoneNumber(this.DT_R_CIB000040.Rows[0]["전화번호"].ToString());

            this.단독다단계구분 = this.DT_R_CIB000040.Rows[0]["COM_SINGLE_MULTI"].ToString();
            // A single-level user (0) is treated as both security manager and approver. Otherwise
            // both values come from the response row.
            if (this.단독다단계구분 == "0")
            {
                this.보안관리자구분 = "1";
                this.승인권자구분 = "1";
            }
            else
            {
                this.보안관리자구분 = this.DT_R_CIB000040.Rows[0]["보안관리자구분"].ToString();
                this.승인권자구분 = this.DT_R_CIB000040.Rows[0]["승인권자구분"].ToString();
            }

            this.OTP카드타입 = this.DT_R_CIB000040.Rows[0]["OTP카드타입"].ToString();
            this.OTP카드번호 = this.DT_R_CIB000040.Rows[0]["OTP카드번호"].ToString();

            this.일회이체한도 = this.DT_R_CIB000040.Rows[0]["일회이체한도"].ToString();
            this.일일이체한도 = this.DT_R_CIB000040.Rows[0]["일일이체한도"].ToString();
            this.일회외화한도 = this.DT_R_CIB000040.Rows[0]["일회외화한도"].ToString();
            this.일일외화한도 = this.DT_R_CIB000040.Rows[0]["일일외화한도"].ToString();

            // An empty won limit is stored as 0 and an empty foreign-currency limit as 0.00.
            if (String.IsNullOrEmpty(this.일회이체한도)) this.일회이체한도 = "0";
            if (String.IsNullOrEmpty(this.일일이체한도)) this.일일이체한도 = "0";
            if (String.IsNullOrEmpty(this.일회외화한도)) this.일회외화한도 = "0.00";
            if (String.IsNullOrEmpty(this.일일외화한도)) this.일일외화한도 = "0.00";



            this.인증서일련번호 = this.DT_R_CIB000040.Rows[0]["인증서일련번호"].ToString();
            long temp_deci;
            // A 12-character serial is read as a decimal number and stored in uppercase
            // hexadecimal, so 000000000255 becomes FF. A 12-character value that does not parse
            // returns -200.
            if (this.인증서일련번호.Length == 12)
            {
                if (!Int64.TryParse(this.인증서일련번호, out temp_deci))
                {
                    this.LastErrorMessage = "로그인정보 구성 중 오류가 발생했습니다.\n" +
                        "[인증서일련번호:D]";
                    return -200;
                }
                this.인증서일련번호 = temp_deci.ToString("X");
            }
            else
            {
                try
                {
                    // A serial of any other length stays text, with surrounding spaces and leading
                    // zeros removed, so 00A1B2 becomes A1B2 and an all-zero serial becomes empty.
                    this.인증서일련번호 = this.인증서일련번호.Trim().TrimStart('0');
                }
                catch (Exception et)
                {
                    Trace.WriteLine(et.ToString());
                    this.LastErrorMessage = "로그인정보 구성 중 오류가 발생했습니다.\n" +
                        "[인증서일련번호:H]";
                    return -210;
                }
            }



            // The query goes through I_BLS.I_DBS with the contract id set above. A negative result
            // returns -300 with the database layer's message.
            FAF.Common.Data.GeneralDictionary d = new FAF.Common.Data.GeneralDictionary();
            d["contract_id"] = this.기업아이디;
            if (this.I_BLS.I_DBS.ExecuteAUX("기업별맞춤서비스권한정보조회", d, out DataSet R, true, "") < 0)
            {
                this.LastErrorMessage = "맞춤서비스권한 조회 중 오류가 발생했습니다.\n\n" + this.I_BLS.I_DBS.LastErrorMessage;
                return -300;
            }

            //맞춤서비스사용여부,제휴사용자인증키,당사몰ID
            this.IBFS_DT_맞춤서비스 = R.Tables[0];
            // Real-time inquiry is marked available whenever the 맞춤서비스 query succeeded, and the
            // setter mirrors Y.
            this.실시간조회가능여부 = true;

            // With SRUeseYn on, the three 즉시결제 values come straight from row 0, which needs the
            // columns that the SessionUser overload adds. With it off, they are derived from the
            // user type and the approval lines.
            if (Configuration.SRUeseYn)
            {
                //
                // 즉시결제 정보
                //
                this.거래담기여부 = this.DT_R_CIB000040.Rows[0]["거래담기여부"].ToString();
                this.즉시결재가능여부 = this.DT_R_CIB000040.Rows[0]["즉시결재가능여부"].ToString();
                this.즉시결재선번호 = this.DT_R_CIB000040.Rows[0]["즉시결재선번호"].ToString();
                
            }
            else
            {
                // 단일은 무조건 Y
                if (this.단독다단계구분.Equals("0"))
                {
                    // A single-level user may always add transactions to the basket and approve at
                    // once. 즉시결재선번호 is not set on this path.
                    this.거래담기여부 = "1";
                    this.즉시결재가능여부 = "1";
                }
                else
                {
                    DataTable dt결재선정보 = this.DT_R_CIB000040_6.Copy();
                    if (null != this.DT_R_CIB000040_6 && this.DT_R_CIB000040_6.Rows.Count > 0)
                    {
                        var tr2 = this.DT_R_CIB000040_6.Select("승인자단독실행구분='1'");
                        if (null != tr2 && tr2.Length > 0)
                        {
                            this.거래담기여부 = "1";
                            this.즉시결재선번호 = DRADEREX.Common.Utility.CMSHelper.getDataToString(tr2[0], "결재선번호") + "1";
                        }
                        else
                            this.거래담기여부 = "0";
                    }
                    else
                        this.거래담기여부 = "0";
                }
            }

            return 0;
        }
        /// <summary>
        /// Sets (bSet true) or clears 모계좌지정여부 on every account row whose 신계좌번호 equals szNewAcctNb,
        /// then rebuilds DT_모계좌 from all flagged rows. It returns silently when no account table is
        /// loaded; otherwise it expects DT_모계좌 to exist, which 계좌정보구성 creates. DT_MO_WONHWA is not
        /// rebuilt here.
        /// </summary>
        public void 모계좌설정및해지(bool bSet, string szNewAcctNb)
        {
            // 코어 계좌리스트에서 해당 계좌를 (해지 or 설정)해준다
            if (this.DT_R_CIB000040_2 == null) return;
            // The account number is placed inside quotes in the filter expression. When nothing
            // matches, no flags change, but DT_모계좌 is still rebuilt.
            DataRow[] drs = this.DT_R_CIB000040_2.Select("신계좌번호 = '" + szNewAcctNb + "'");
            foreach (DataRow dr in drs) dr["모계좌지정여부"] = bSet ? "1" : "0";

            // 모계좌목록도 바꿔준다
            this.DT_모계좌.Rows.Clear();
            // The same DataTable instance is cleared and refilled, so no property setter runs
            // here.
            foreach (DataRow sr in this.DT_R_CIB000040_2.Rows)
            {
                if (sr["모계좌지정여부"].ToString() == "1")
                {
                    this.DT_모계좌.ImportRow(sr);
                }
            }
            // AcceptChanges commits the imported rows as unchanged.
            this.DT_모계좌.AcceptChanges();
        }

        /// <summary>
        /// Checks a service code against the 맞춤서비스 table held in IBFSession, which 공통정보구성 fills.
        /// Before a build, it sees whatever IBFSession already holds.
        /// </summary>
        public bool IsCustServiceAvailableAux(string szServiceCode)
        {
            return DRADEREX.Common.Utility.CMSHelper.IsCustServiceAvailable(this.IBFSession.DT_맞춤서비스권한, szServiceCode);
        }

        /// <summary>
        /// Reads IBFSession.DT_서비스권한, which this class fills only through the IBFS_DT_서비스권한 setter.
        /// </summary>
        public bool IsServiceAvailableAux(string szServiceCode)
        {
            return DRADEREX.Common.Utility.CMSHelper.IsServiceAvailableAUX(this.IBFSession.DT_서비스권한, szServiceCode);
        }
    }
}
