using System;

namespace DRADEREX.Common.Infomation
{
    /// <summary>
    /// OTP 통합인증 요청정보: SignalService.RequestOTPInfo sends it as it is to the local agent.
    /// </summary>
    [Serializable]
    public class ScrapInfo
    {
    }
}
