using DRADEREX.Common.Session.Config;
using FAF.BLService.Interface;
using FAF.Common.Profile;

namespace DRADEREX.Common.Session
{
  /// <summary>
  /// IBFUserConfigure class
  /// </summary>
  public class IBFUserConfigure : UPcConfiguration
  {
    /// <summary>
    /// The profile field is never assigned in this class, so it stays null; values are read and
    /// written through the base configuration.
    /// </summary>
    private Profile _profile = null;

    /// <summary>
    /// 생성자
    /// </summary>
    /// <param name="bls"></param>
    /// <param name="Id"></param>
    public IBFUserConfigure(IBLService bls, string Id) : base(bls, Id)
    {
    }

    /// <summary>
    /// 공지사항 오늘하루보지않기
    /// </summary>
    public string 공지사항_오늘하루보지않기
    {
      // The stored key carries a trailing 날짜, so it holds a date rather than a flag. It reads as
      // an empty string when nothing has been saved.
      get { return GetValue("공지사항_오늘하루보지않기날짜", ""); }
      set { SetValue("공지사항_오늘하루보지않기날짜", value); }
    }

    /// <summary>
    /// 고급설정 - 일자별잔액조회 - 기본잔액설정
    /// </summary>
    public string 고급설정_일자별잔액조회_기본잔액설정
    {
      // Defaults to "0" when no value is saved. Renaming the key would orphan the values already
      // stored for each user.
      get { return GetValue("고급설정_일자별잔액조회_기본잔액설정", "0"); }
      set { SetValue("고급설정_일자별잔액조회_기본잔액설정", value); }
    }
  }
}
