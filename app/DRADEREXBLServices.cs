using System.Data;
using System.IO;
using FAF.BLService.Base;
using FAF.BLService.Interface;
using FAF.Common.Data;
using FAF.Common.Utility;
using FAF.Crypto.Cert;
using FAF.Service.ServicePool.Interface;
using DRADEREX.Common.Application;
using DRADEREX.Common.Code;
using DRADEREX.Common.Login;
using DRADEREX.Common.ServicePool;
using DRADEREX.Common.Services;
using DRADEREX.Common.Session;

namespace DRADEREX.App
{
    /// <summary>
    /// The named BL services of the client: the login and session info at the bank server, the
    /// rest over the named queries (db/queries).
    /// </summary>
    public static class DRADEREXBLServices
    {
        /// <summary>BL services that run the query of their own name with their input; the first table is the result.</summary>
        private static readonly string[] 조회서비스 =
        {
            "DBS메뉴조회", "DBS업무별메뉴조회", "DBS코드조회", "기업유저목록조회",
            "마이메뉴조회", "마이메뉴등록", "마이메뉴수정", "마이메뉴삭제",
            "메뉴설정조회", "메뉴권한수정",
            "유저메뉴권한적재여부", "기본메뉴권한적재", "유저메뉴권한적재",
            "유저권한메뉴변경여부", "유저권한메뉴추가적재",
            "TrackLogWrite"
        };

        /// <summary>
        /// BL services on the company's base menu rights, each with the user query it runs: the base
        /// rights are the menu_auth rows of the user '기본메뉴'.
        /// </summary>
        private static readonly string[][] 기본메뉴서비스 =
        {
            new[] { "기본메뉴권한수정", "메뉴권한수정" },
            new[] { "기본메뉴권한적재여부", "유저메뉴권한적재여부" },
            new[] { "기본권한메뉴변경여부", "유저권한메뉴변경여부" },
            new[] { "기본권한메뉴추가적재", "유저권한메뉴추가적재" }
        };

        private const string 로그인전문 =
            "<!-- START_MAIN_BLOCK -->\n" +
            "<S_CIB000040 serviceCode='000040' requestMessage='S_CIB000040' responseMessage='R_CIB000040'>\n" +
            "<COM_CHANNEL_GBN value='{COM_CHANNEL_GBN}'/>\n" +
            "<로그인유형 value='{로그인유형}'/>\n" +
            "<이용자아이디 value='{이용자아이디}'/>\n" +
            "<이용자비밀번호 value='{이용자비밀번호}'/>\n" +
            "<인증서명 value='{인증서명}'/>\n" +
            "<서명데이터 value='{서명데이터}'/>\n" +
            "</S_CIB000040>\n" +
            "<!-- END_MAIN_BLOCK -->";

        public static void Register(BLService bls)
        {
            foreach (string name in 조회서비스)
            {
                string query = name;
                bls.Register(name, (IBLService b, GeneralDictionary i, out GeneralDictionary o) => 조회(b, query, i, out o));
            }
            foreach (string[] s in 기본메뉴서비스)
            {
                string query = s[1];
                bls.Register(s[0], (IBLService b, GeneralDictionary i, out GeneralDictionary o) =>
                    조회(b, query, new GeneralDictionary(i) { ["bank_user_id"] = "기본메뉴" }, out o));
            }
            bls.Register("로그인", 로그인);
            bls.Register("세션정보조회", 세션정보조회);
            bls.Register("기관기업구분조회", 기관기업구분조회);
            bls.Register("이용자비밀번호등록", 이용자비밀번호등록);
            bls.Register("DB로그등록", DB로그등록);
            bls.Register("DB환경설정등록및갱신", DB환경설정등록및갱신);
        }

        private static int 조회(IBLService bls, string query, GeneralDictionary inValue, out GeneralDictionary outValue)
        {
            outValue = new GeneralDictionary();
            DataSet ds;
            if (bls.I_DBS.ExecuteAUX(query, inValue, out ds) < 0)
            {
                outValue[BLService.ErrorMessageKey] = bls.I_DBS.LastErrorMessage;
                return -1;
            }
            if (ds.Tables.Count > 0) outValue[BLService.DBSResultKey] = ds.Tables[0];
            return 0;
        }

        /// <summary>
        /// Sends the command alone and waits for its reply; the server's message when it failed.
        /// </summary>
        private static string 전송(IBLService bls, DRADEREXServiceCommand cmd)
        {
            IServiceProcessor sp = bls.I_SVPRP.CreateServiceProcessor(DRADEREXServiceProcessorProvider.Type.No);
            sp.Add(cmd);
            sp.Execute();
            return cmd.ResultIsError ? cmd.ResultMessage : null;
        }

        /// <summary>
        /// In: 로그인정보 (LoginInfo) or 로그인유형 and UID, CertInfo, 관계사여부. Logs in at the bank
        /// server (the old service form, or the new one when Configuration.SRUeseYn), builds the
        /// session from the reply and registers it (made active unless it is an affiliate's).
        /// 로그인유형 "0" (the default) logs in by certificate: the one of CertInfo when it has its
        /// folder and password, else the one picked in the certificate dialog; the command carries
        /// its subject and data signed with its key.
        /// Out: 로그인여부 Y/N, 사용자세션.
        /// </summary>
        private static int 로그인(IBLService bls, GeneralDictionary inValue, out GeneralDictionary outValue)
        {
            outValue = new GeneralDictionary();
            outValue["로그인여부"] = "N";

            LoginInfo login = inValue.ValueObject("로그인정보") as LoginInfo;
            CertInfo cert = inValue.ValueObject("CertInfo") as CertInfo;
            bool 관계사 = true.Equals(inValue.ValueObject("관계사여부"));
            string 유형 = login != null ? login.LoginType : inValue.ValueString("로그인유형");
            if (string.IsNullOrEmpty(유형)) 유형 = "0";

            string 서명 = string.Empty;
            if (유형 == "0")
            {
                if (cert == null || string.IsNullOrEmpty(cert.CertDir) || string.IsNullOrEmpty(cert.CertPwd)) cert = DRADEREXCertForm.Ask(cert);
                if (cert == null)
                {
                    outValue[BLService.ErrorMessageKey] = "인증서 선택이 취소되었습니다.";
                    return -1;
                }
                // An NPKI folder is named by the subject of its certificate (cn=...,ou=...,o=...,c=kr).
                cert.CertName = Path.GetFileName(cert.CertDir);
                서명 = SignalService.RequestSignData(cert.CertDir, cert.CertPwd, "https://" + Configuration.TimeJspUrl, "", cert.CertName);
                if (string.IsNullOrEmpty(서명) || 서명.Contains("오류:"))
                {
                    outValue[BLService.ErrorMessageKey] = 서명;
                    return -1;
                }
            }

            SessionUser su = new SessionUser(bls);
            su.RALDATEC.관계사여부 = 관계사;
            // The session keeps its code: an id/password login ("1") is 아이디.
            su.RALDATEC.로그인유형 = 유형 == "1" ? DRADEREXCode.CMS.elrenia.로그인유형.아이디 : 유형;
            su.RALDATEC.COM_CHANNEL_GBN = 관계사 ? DRADEREXCode.CMS.elrenia.거래채널.관계사거래() : DRADEREXCode.CMS.elrenia.거래채널.본거래();
            su.RALDATEC.인증서명 = cert != null ? cert.CertName : string.Empty;
            su.RALDATEC.인증서경로 = cert != null ? cert.CertDir : string.Empty;

            GeneralDictionary main;
            DRADEREXServiceCommand cmd;
            if (!Configuration.SRUeseYn)
            {
                FAF.Services.Data.RALDATECDataSender sSend = new FAF.Services.Data.RALDATECDataSender();
                sSend.COMMTYPE = "JEONMUN";
                sSend.XMLTemplate = 로그인전문;
                main = sSend.MAIN;
                cmd = new DRADEREXServiceCommand(KeyGenerator.New(), "로그인", sSend);
            }
            else
            {
                FAF.Services.DataNew.RALDATECDataSender sSend = new FAF.Services.DataNew.RALDATECDataSender();
                sSend.COMMTYPE = "JEONMUN";
                sSend.MAIN["trxCd"] = "CSBZA0100M10";
                main = sSend.MAIN;
                cmd = new DRADEREXServiceCommand(KeyGenerator.New(), "로그인", sSend);
            }
            main["COM_CHANNEL_GBN"] = su.RALDATEC.COM_CHANNEL_GBN;
            main["로그인유형"] = 유형;
            main["이용자아이디"] = login != null && login.UserID.Length > 0 ? login.UserID : inValue.ValueString("UID");
            main["이용자비밀번호"] = login != null ? login.UserPwd : string.Empty;
            main["인증서명"] = su.RALDATEC.인증서명;
            main["서명데이터"] = 서명;

            string error = 전송(bls, cmd);
            if (error != null)
            {
                outValue[BLService.ErrorMessageKey] = error;
                return -2;
            }

            // The reply carries the session key that every later command of the user sends.
            su.RALDATEC.통신세션키 = cmd.Receiver.CurrentSessionKey;
            int ret = Configuration.SRUeseYn ? su.BuildLoginInfo(cmd.ReceiverNew) : su.BuildLoginInfo(cmd.Receiver);
            if (ret != 0)
            {
                outValue[BLService.ErrorMessageKey] = su.LastErrorMessage;
                return -3;
            }

            // The service rights of the session (CMSHelper): the same table the menu manager reads.
            GeneralDictionary param = new GeneralDictionary();
            param["bank_user_id"] = su.UID;
            DataSet ds;
            if (bls.I_DBS.ExecuteAUX("이용자화면권한조회", param, out ds) >= 0)
                su.RALDATEC.IBFS_DT_서비스권한 = ds.Tables[0];

            if (관계사) SessionHelper.SetUserSession(bls.I_SSM, su.UID, su);
            else SessionHelper.ActiveUserSession(bls, su.UID, su);

            outValue["로그인여부"] = "Y";
            outValue["사용자세션"] = su;
            return 0;
        }

        /// <summary>
        /// In: 세션목록 ("system:KEY,..."), 세션정보 (SessionUser). Out: 세션정보, the table of
        /// sssnIdS50 (KEY) and sssnDataVS500 (its value) that the bank server keeps for the session.
        /// </summary>
        private static int 세션정보조회(IBLService bls, GeneralDictionary inValue, out GeneralDictionary outValue)
        {
            outValue = new GeneralDictionary();
            FAF.Services.DataNew.RALDATECDataSender sSend = new FAF.Services.DataNew.RALDATECDataSender();
            sSend.COMMTYPE = "JEONMUN";
            sSend.MAIN["trxCd"] = "CSBZA0100M20";
            sSend.MAIN["sssOpClH500"] = inValue.ValueString("세션목록");
            DRADEREXServiceCommand cmd = new DRADEREXServiceCommand(KeyGenerator.New(), "세션정보조회", sSend, inValue.ValueObject("세션정보") as SessionUser);

            string error = 전송(bls, cmd);
            if (error != null)
            {
                outValue[BLService.ErrorMessageKey] = error;
                return -1;
            }
            outValue["세션정보"] = cmd.ReceiverNew.ToTableASIS("grid01");
            return 0;
        }

        /// <summary>The login row (R_CIB000040) of the session being built.</summary>
        private static DataRow 로그인정보행(GeneralDictionary inValue, string key)
        {
            SessionUser su = inValue.ValueObject(key) as SessionUser;
            DataTable t = su == null ? null : su.RALDATEC.DT_R_CIB000040;
            return t == null || t.Rows.Count == 0 ? null : t.Rows[0];
        }

        /// <summary>In: 세션정보 (SessionUser being built). Out: 기관기업구분, a table with cusG.</summary>
        private static int 기관기업구분조회(IBLService bls, GeneralDictionary inValue, out GeneralDictionary outValue)
        {
            DataRow r = 로그인정보행(inValue, "세션정보");
            GeneralDictionary param = new GeneralDictionary();
            param["contract_id"] = r == null ? null : r["COM_CONTRACT_ID"];

            int ret = 조회(bls, "기관기업구분조회", param, out outValue);
            outValue["기관기업구분"] = outValue[BLService.DBSResultKey];
            return ret;
        }

        /// <summary>
        /// In: 사용자세션 (SessionUser being built), CONTRACT_ID, CUST_NAME. Registers the user's
        /// password management record; out 처리여부 "Y" when the password must be changed first.
        /// </summary>
        private static int 이용자비밀번호등록(IBLService bls, GeneralDictionary inValue, out GeneralDictionary outValue)
        {
            DataRow r = 로그인정보행(inValue, "사용자세션");
            GeneralDictionary param = new GeneralDictionary();
            param["contract_id"] = inValue["CONTRACT_ID"];
            param["cust_nm"] = inValue["CUST_NAME"];
            param["bank_user_id"] = r == null ? null : r["COM_USER_ID"];

            int ret = 조회(bls, "이용자비밀번호등록", param, out outValue);
            DataTable t = outValue[BLService.DBSResultKey] as DataTable;
            outValue["처리여부"] = t != null && t.Rows.Count > 0 ? t.Rows[0]["chg_need_yn"] : "X";
            return ret;
        }

        /// <summary>In: 로그레벨, 메세지, 현재당행세션 (the active user's when null).</summary>
        private static int DB로그등록(IBLService bls, GeneralDictionary inValue, out GeneralDictionary outValue)
        {
            IBFSessionRALDATEC s = inValue.ValueObject("현재당행세션") as IBFSessionRALDATEC;
            SessionUser su = s == null ? SessionHelper.ActiveUserSession(bls.I_SSM) : null;
            if (su != null) s = su.RALDATEC.IBFSession;

            GeneralDictionary param = new GeneralDictionary();
            param["log_level"] = inValue["로그레벨"];
            param["message"] = inValue["메세지"];
            param["contract_id"] = s == null ? null : s.CONTRACT_ID;
            param["bank_user_id"] = s == null ? null : s.BANK_USER_ID;
            return 조회(bls, "DB로그등록", param, out outValue);
        }

        /// <summary>
        /// In: 환경설정유형, 키아이디, 환경설정정보. Stores the settings under the key id, where
        /// DbConfiguration.Load reads them back.
        /// </summary>
        private static int DB환경설정등록및갱신(IBLService bls, GeneralDictionary inValue, out GeneralDictionary outValue)
        {
            GeneralDictionary param = new GeneralDictionary();
            param["contract_id"] = inValue["키아이디"];
            param["config_info"] = inValue["환경설정정보"];
            return 조회(bls, "시스템기업별환경갱신", param, out outValue);
        }
    }
}
