/*
 * Sends menu-run and error records to the server as a GENERAL "서버로그" command. Both public methods
 * go through Send. Send finds the active user session through I_BLS, fills in the sender fields,
 * and runs a one-command processor on a thread-pool task so the caller does not wait. Without
 * I_BLS or an active session, the record goes to Trace only. Exceptions while building or running
 * are written to Trace and never reach the caller.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using DRADEREX.Common.Code;
using DRADEREX.Common.Services;
using DRADEREX.Common.ServicePool;
using DRADEREX.Common.Session;
using FAF.BLService.Interface;
using FAF.Common.Utility;
using FAF.Service.ServicePool.Interface;

namespace DRADEREX.Common.Log
{
    /// <summary>
    /// 서버로그: 메뉴 실행과 오류를 은행 서버에 남긴다 (GENERAL "서버로그").
    /// 보내기는 백그라운드에서 하며, 실패는 Trace 에만 남기고 호출한 쪽에 알리지 않는다.
    /// </summary>
    public static class RALDATECLog
    {
        /// <summary>로그를 보낼 BL서비스 (클라이언트 시작 시 설정)</summary>
        public static IBLService I_BLS { get; set; }

        public static void SendServerLog_Menu(string menuCode)
        {
            // A menu record carries an empty message.
            Send(DRADEREXCode.CMS.elrenia.서버로그.처리구분.메뉴, "메뉴코드", menuCode, string.Empty);
        }

        public static void SendServerLog_Error(string code, string text)
        {
            Send(DRADEREXCode.CMS.elrenia.서버로그.처리구분.오류, "오류코드", code, text);
        }

        private static void Send(string 처리구분, string codeField, string code, string text)
        {
            try
            {
                IBLService bls = I_BLS;
                // A null service or a null I_SSM yields no session, and the record then falls back
                // to Trace.
                SessionUser su = bls == null || bls.I_SSM == null ? null : SessionHelper.ActiveUserSession(bls.I_SSM);
                if (su == null)
                {
                    Trace.WriteLine(string.Format("서버로그 [{0}] {1}={2} {3}", 처리구분, codeField, code, text));
                    return;
                }

                // An empty or null contract id switches both customer fields to their 기타 codes.
                string contractId = su.RALDATEC.IBFSession.CONTRACT_ID;
                FAF.Services.Data.RALDATECDataSender sSend = new FAF.Services.Data.RALDATECDataSender();
                sSend.COMMTYPE = "GENERAL";
                sSend["$general_cmd"] = "서버로그";
                sSend["처리구분"] = 처리구분;
                sSend["고객구분"] = string.IsNullOrEmpty(contractId)
                    ? DRADEREXCode.CMS.elrenia.서버로그.고객구분.기타 : DRADEREXCode.CMS.elrenia.서버로그.고객구분.기업아이디;
                sSend["고객식별번호"] = string.IsNullOrEmpty(contractId)
                    ? DRADEREXCode.CMS.elrenia.서버로그.고객식별번호.기타 : contractId;
                // A null code or null text is sent as an empty string.
                sSend[codeField] = code ?? string.Empty;
                sSend["메세지"] = text ?? string.Empty;

                // Each record gets a new key from KeyGenerator.
                DRADEREXServiceCommand cmd = new DRADEREXServiceCommand(KeyGenerator.New(), "서버로그", sSend, su);
                IServiceProcessor sp = bls.I_SVPRP.CreateServiceProcessor(DRADEREXServiceProcessorProvider.Type.No);
                // A null processor drops the record without writing a Trace line.
                if (sp == null) return;
                sp.Add(cmd);
                // Send returns before the server answers. An exception from Execute is caught
                // here, because it cannot reach the outer catch.
                Task.Run(() =>
                {
                    try { sp.Execute(); }
                    catch (Exception e) { Trace.WriteLine(e.ToString()); }
                });
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }
        }
    }
}
