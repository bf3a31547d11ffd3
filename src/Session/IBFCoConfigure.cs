using FAF.BLService.Interface;
using FAF.Common.Profile;

namespace DRADEREX.Common.Session
{
  /// <summary>
  /// IBFCoConfigure class
  /// </summary>
  public class IBFCoConfigure : CoConfigure
  {
    /// <summary>
    /// The profile field is never assigned in this class, so it stays null and the class relies on
    /// the base constructors for its configuration data.
    /// </summary>
    private Profile _profile = null;

    /// <summary>
    /// 생성자
    /// </summary>
    /// <param name="bls"></param>
    /// <param name="Id"></param>
    public IBFCoConfigure(IBLService bls, string Id) : base(bls, Id)
    {
    }

    /// <summary>
    /// 생성자
    /// </summary>
    /// <param name="bls"></param>
    /// <param name="Id"></param>
    /// <param name="sData"></param>
    public IBFCoConfigure(IBLService bls, string Id, string sData) : base(bls, Id, sData)
    {
    }
  }
}
