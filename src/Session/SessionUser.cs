using DRADEREX.Common.Application;
using DRADEREX.Common.Authority;
using DRADEREX.Common.Session.Config;
using DRADEREX.Common.Session.RALDATEC;
using FAF.BLService.Interface;
using FAF.Common.Utility;
using FAF.Session;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DRADEREX.Common.MultiResources;
using System.Collections;

namespace DRADEREX.Common.Session
{
  /// <summary>
  /// 프로그램사용자 정보
  /// </summary>
  public class SessionUser : FAF.Session.Session
  {
    /// <summary>
    /// 마지막 오류메세지
    /// </summary>
    public string LastErrorMessage { get; protected set; }

    /// <summary>
    /// 중계서버 mac주소
    /// </summary>
    public string SERVER_MAC_ADDR { get; set; } 

    /// <summary>
    /// BLS (비지니스로직서버) 인터페이스
    /// </summary>
    private IBLService I_BLS { get; set; }

    /// <summary>
    /// 고객번호
    /// </summary>
    public string CIF_NO { get; set; }

    /// <summary>
    /// 기업아이디
    /// </summary>
    public string CID { get; set; }

    /// <summary>
    /// 이용자아이디
    /// </summary>
    public string UID { get; set; }

    /// <summary>
    /// 법인번호
    /// </summary>
    public string 법인번호 { get; set; }

    /// <summary>
    /// 법인명
    /// </summary>
    public string 법인명 { get; set; }

    /// <summary>
    /// 사업자번호
    /// </summary>
    public string 사업자번호 { get; set; }

    /// <summary>
    /// 사업장명
    /// </summary>
    public string 사업장명 { get; set; }

    /// <summary>
    /// 사용자명
    /// </summary>
    public string 사용자명 { get; set; }

    /// <summary>
    /// 이용자 비밀번호
    /// </summary>
    public string UPWD { get; set; }

    /// <summary>
    /// 접속 IP
    /// </summary>
    public string 접속IP { get; set; }

    /// <summary>
    /// 접속일시
    /// </summary>
    public DateTime 접속일시 { get; protected set; }

    /// <summary>
    /// 접속 컴퓨터 사용자명
    /// </summary>
    public static string 접속컴퓨터사용자명 { get; protected set; }

    /// <summary>
    /// 접속컴퓨터 명
    /// </summary>
    public static string 접속컴퓨터명 { get; protected set; }

    /// <summary>
    /// 로그인 일자
    /// </summary>
    public string LOGIN_DATE { get; set; }

    /// <summary>
    /// DB 기업별 환경설정
    /// </summary>
    public CDbConfiguration DB기업별환경설정 { get; protected set; }
    /// <summary>
    /// IBF DB 기업별 환경설정
    /// </summary>
    public IBFCDbConfiguration IBFDB기업별환경설정 { get; protected set; }
    /// <summary>
    /// DB 사용자별 환경설정
    /// </summary>
    public UDbConfiguration DB사용자별환경설정 { get; protected set; }
    /// <summary>
    /// PC 사용자별 환경설정
    /// </summary>
    public UPcConfiguration PC사용자별환경설정 { get; protected set; }
    /// <summary>
    /// WinState 설정파일
    /// </summary>
    public string PC사용자별화면상태설정파일 { get; protected set; }
    /// <summary>
    /// IBF 사용자별 환경설정
    /// </summary>
    public IBFUserConfigure IBFUserConfigure { get; protected set; }

    /// <summary>
    /// IBF 사용자별 환경설정
    /// </summary>
    public IBFCoConfigure IBFCoConfigure { get; protected set; }

    /// <summary>
    /// 이용자별 설정파일
    /// </summary>
    public UserConfigure UserConfigure = null;

    /// <summary>
    /// 이용자의 기업별 설정파일
    /// </summary>
    public CoConfigure CoConfigure = null;

    /// <summary>
    /// 사용자 권한
    /// </summary>
    public UserAuthority 사용자권한 { get; protected set; }

    /// <summary>
    /// 결재권한
    /// </summary>
    public ushort 결재권한 { get; protected set; }

    #region 자금관리 추가 정보
    /// <summary>
    /// 자금관리 세션 정보
    /// </summary>
    public readonly SessionRALDATEC RALDATEC = new SessionRALDATEC();
    #endregion 자금관리 추가 정보

    /// <summary>
    /// 사용자 생성자
    /// </summary>
    /// <param name="bls"></param>
    public SessionUser(IBLService bls)
    {
      // The business-logic service must reach RALDATEC before anything else, because its login
      // build calls the server through it.
      I_BLS = bls;
      RALDATEC.I_BLS = I_BLS;

      // The connection time is taken when the session object is created, not when login succeeds.
      접속일시 = DateTime.Now;

      // Only the first IPv4 address is kept. With no address the connection IP stays null.
      ArrayList clientip = SystemHelper.GetClientIPv4();

      if (clientip.Count > 0)
      {
        접속IP = clientip[0].ToString();
      }

      // These two are static, so every session instance overwrites the same machine-wide values.
      접속컴퓨터사용자명 = SystemInformation.UserName;
      접속컴퓨터명 = SystemInformation.ComputerName;

      // The user starts with normal rights; BuildLoginInfo raises this to Admin only when the
      // login reply marks a security manager.
      사용자권한 = UserAuthority.User;
    }

    /// <summary>
    /// 단독다단계 문구.  0:단독 1:다단계 
    /// </summary>
    /// <returns></returns>
    public string 단독다단계문자열()
    {
      if (RALDATEC.단독다단계구분 == "0")
      {
        return ResLib.SessionUser_0001;
      }
      else
      {
        return ResLib.SessionUser_0002;
      }
    }

    /// <summary>
    /// 사용자권한 문전열을 리턴하는 기본 메서드
    /// </summary>
    /// <returns></returns>
    public string 사용자권한문자열()
    {
      return AuthorityHelper.사용권한문자열(사용자권한);
    }

    /// <summary>
    /// 결재권한 문전열을 리턴하는 기본 메서드
    /// </summary>
    /// <returns></returns>
    public string 결재권한문자열()
    {
      return AuthorityHelper.결재권한문자열(결재권한);
    }

    /// <summary>
    /// 결재등록권한 검사기본메서드
    /// </summary>
    /// <returns></returns>
    public bool 결재등록권한()
    {
      return AuthorityHelper.결재등록권한(결재권한);
    }

    /// <summary>
    /// 결재확인권한 검사기본메서드
    /// </summary>
    /// <returns></returns>
    public bool 결재확인권한()
    {
      return AuthorityHelper.결재확인권한(결재권한);
    }

    /// <summary>
    /// 결재승인권한 검사기본메서드
    /// </summary>
    /// <returns></returns>
    public bool 결재승인권한()
    {
      return AuthorityHelper.결재승인권한(결재권한);
    }

    /// <summary>
    /// 결재실행권한 검사기본메서드
    /// </summary>
    /// <returns></returns>
    public bool 결재실행권한()
    {
      return AuthorityHelper.결재실행권한(결재권한);
    }

    /// <summary>
    /// 로그인 정보 구성
    /// </summary>
    /// <param name="dRecv"></param>
    public int BuildLoginInfo(FAF.Services.Data.DataReceiver dRecv)
    {
      try
      {
        // Any nonzero result from RALDATEC collapses to -1 here, and its error message is copied
        // up for the caller.
        if (RALDATEC.BuildLoginInfo(dRecv) != 0)
        {
          LastErrorMessage = RALDATEC.LastErrorMessage;

          return -1;
        }

        // Row 0 must exist; an empty reply throws here and ends in the -91 path below.
        LOGIN_DATE = RALDATEC.DT_R_CIB000040.Rows[0]["COM_TRAN_DATE"].ToString();

        DB기업별환경설정 = new CDbConfiguration(I_BLS, RALDATEC.기업아이디);
        IBFDB기업별환경설정 = new IBFCDbConfiguration(I_BLS, RALDATEC.기업아이디);
        // The IBF company configuration is built from the DB configuration's stream, so the DB
        // configuration must be created first.
        IBFCoConfigure = new IBFCoConfigure(I_BLS, RALDATEC.기업아이디, DB기업별환경설정.Stream);
        PC사용자별환경설정 = new UPcConfiguration(I_BLS, RALDATEC.이용자아이디);
        IBFUserConfigure = new IBFUserConfigure(I_BLS, RALDATEC.이용자아이디);

        CIF_NO = RALDATEC.기업번호;
        CID = RALDATEC.기업아이디;
        UID = RALDATEC.이용자아이디;
        법인번호 = RALDATEC.법인번호;
        법인명 = string.Empty;
        사업자번호 = RALDATEC.사업자번호;
        사업장명 = RALDATEC.회사명;
        사용자명 = RALDATEC.고객명;

        // Only in test mode, and only for this one user and company pair, the business number is
        // overwritten in RALDATEC and here so the two stay equal.
        if (Configuration.IsAppModeTest && UID.Equals("TESTUSER01") && CID.Equals("146"))
        {
          // 테스트모드인 경우만
          RALDATEC.사업자번호 = "1234567890";
          사업자번호 = RALDATEC.사업자번호;
        }

        // Any value other than "1" yields a normal user.
        if (RALDATEC.보안관리자구분 == "1") 사용자권한 = UserAuthority.Admin;
        else 사용자권한 = UserAuthority.User;

        if (RALDATEC.승인권자구분 == "1")
        {
          // An approver gets bits 1, 2 and 4, which is 7. If an OTP card number is also present,
          // bit 8 is added, giving 15.
          결재권한 = 0x0001 | 0x0002 | 0x0004;

          if (!String.IsNullOrEmpty(RALDATEC.OTP카드번호))
            결재권한 |= 0x0008;
        }
        else
        {
          // A non-approver gets bits 1 and 2, which is 3.
          결재권한 = 0x0001 | 0x0002;
        }

        // This must run after the DB company configuration exists, because it reads that object's
        // stream.
        이용자별_기업별_설정파일_처리();

        //환경설정 핸들러 설정
        ControlConfig.Initialize(UID);

        return 0;
      }
      catch (Exception e)
      {
        Trace.WriteLine(e.ToString());

        // The message carries the full exception text, including the stack trace, and the method
        // returns -91.
        LastErrorMessage = @"로그인정보 구성 중 예외 오류가 발생했습니다." + "\n" + e;

        return -91;
      }
    }

    /// <summary>
    /// 이용자별 기업별 설정파일 처리
    /// </summary>
    /// <returns></returns>
    private int 이용자별_기업별_설정파일_처리()
    {
      // The file name is built from the bank user ID in the IBF session, not from UID.
      UserConfigure = new UserConfigure(RALDATEC.IBFSession.BANK_USER_ID + "_Config.xml");
      CoConfigure = new CoConfigure(I_BLS, RALDATEC.IBFSession.CONTRACT_ID, DB기업별환경설정.Stream);
      return 0;
    }

    /// <summary>
    /// 로그인 정보 구성 --DataNew
    /// </summary>
    /// <param name="dRecv"></param>
    public int BuildLoginInfo(FAF.Services.DataNew.DataReceiver dRecv)
    {
      try
      {
        // Unlike the overload above, this one passes on RALDATEC's own nonzero code unchanged.
        int rtn = RALDATEC.BuildLoginInfo(dRecv, this);

        if (rtn != 0)
        {
          LastErrorMessage = RALDATEC.LastErrorMessage;

          return rtn;
        }

        LOGIN_DATE = RALDATEC.DT_R_CIB000040.Rows[0]["COM_TRAN_DATE"].ToString();

        DB기업별환경설정 = new CDbConfiguration(I_BLS, RALDATEC.기업아이디);
        IBFDB기업별환경설정 = new IBFCDbConfiguration(I_BLS, RALDATEC.기업아이디);
        IBFCoConfigure = new IBFCoConfigure(I_BLS, RALDATEC.기업아이디, DB기업별환경설정.Stream);
        PC사용자별환경설정 = new UPcConfiguration(I_BLS, RALDATEC.이용자아이디);
        IBFUserConfigure = new IBFUserConfigure(I_BLS, RALDATEC.이용자아이디);
        // Example: an app user directory of C:\U and user ID ab give C:\U\WINSTATE_ab.xml.
        PC사용자별화면상태설정파일 = String.Format("{0}\\WINSTATE_{1}.xml", Configuration.AppUserDirectory, RALDATEC.이용자아이디);

        CIF_NO = RALDATEC.기업번호;
        CID = RALDATEC.기업아이디;
        UID = RALDATEC.이용자아이디;
        법인번호 = RALDATEC.법인번호;
        법인명 = string.Empty;
        사업자번호 = RALDATEC.사업자번호;
        사업장명 = RALDATEC.회사명;
        사용자명 = RALDATEC.고객명;

        if (Configuration.IsAppModeTest && UID.Equals("TESTUSER01") && CID.Equals("146"))
        {
          // 테스트모드인 경우만
          RALDATEC.사업자번호 = "1234567890";
          사업자번호 = RALDATEC.사업자번호;
        }

        if (RALDATEC.보안관리자구분 == "1") 사용자권한 = UserAuthority.Admin;
        else 사용자권한 = UserAuthority.User;

        if (RALDATEC.승인권자구분 == "1")
        {
          결재권한 = 0x0001 | 0x0002 | 0x0004;

          if (!String.IsNullOrEmpty(RALDATEC.OTP카드번호))
            결재권한 |= 0x0008;
        }
        else
        {
          결재권한 = 0x0001 | 0x0002;
        }

        이용자별_기업별_설정파일_처리();

        //환경설정 핸들러 설정
        ControlConfig.Initialize(UID);

        // The MAC request runs last, so a failure in it returns -91 even though every session
        // field has already been set.
        SERVER_MAC_ADDR = SignalService.RequestMACAddress();

        return 0;
      }
      catch (Exception e)
      {
        Trace.WriteLine(e.ToString());

        LastErrorMessage = @"로그인정보 구성 중 예외 오류가 발생했습니다." + "\n" + e;

        return -91;
      }
    }

  }
}
