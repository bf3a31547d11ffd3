using DRADEREX.Common.Session.Config;
using FAF.BLService.Interface;

namespace DRADEREX.Common.Session
{
    /// <summary>
    /// IBF 기업별 환경설정: the company settings (CDbConfiguration) kept for the IBF side.
    /// </summary>
    public class IBFCDbConfiguration : CDbConfiguration
    {
        public IBFCDbConfiguration(IBLService bls, string Id) : base(bls, Id)
        {
        }
    }
}
