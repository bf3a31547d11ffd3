using FAF.Common.Data;
using FAF.Services.Data;
using FAF.Services.Interface;

namespace DRADEREX.Common.Services
{
    /// <summary>
    /// 서비스데이터수송 이벤트 핸들러(기본)
    /// </summary>
    public delegate bool RALDATECDataSenderHandler(RALDATECDataSender dSend, GeneralDictionary gdParams);
}
