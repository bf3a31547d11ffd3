/*
 * Tracks which stored user session is the login session and which is the active one, and moves
 * between them through logins run by the business service. Sessions live in the session manager's
 * User collection, and each access locks on that same collection. The static LoginUserSessionKey
 * and ActiveUserSessionKey are shared state: activation, removal, ReSession and ChangeSession move
 * them. When a removal empties either key, the first remaining session whose 관계사여부 is false fills
 * it. Failing calls return false, null or a negative code and leave their reason in
 * LastErrorMessage. Other methods issue keep-alive commands, rotate communication keys and count
 * sessions for display.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace DRADEREX.Common.Session {
    using Data = FAF.Common.Data;
    using Utility = FAF.Common.Utility;

    using Common = DRADEREX.Common;
    using Authority = DRADEREX.Common.Authority;
    using Configuration = DRADEREX.Common.Application.Configuration;
    using Services = FAF.Services;
    using Crypto = FAF.Crypto;

    public static class SessionHelper {
        /// <summary>
        /// Holds the reason for the most recent failure. Successful calls never clear it, so it is
        /// meaningful only right after a call reports failure.
        /// </summary>
        public static string LastErrorMessage { get; private set; }

        /// <summary>
        /// Filled the first time activation succeeds while it is empty, so later activations leave
        /// it alone until a removal clears it.
        /// </summary>
        public static string LoginUserSessionKey { get; private set; }
        public static string ActiveUserSessionKey { get; private set; }

        #region 사용자 세션정보 접근
        /// <summary>
        /// Both lookups return null when the key is null or no SessionUser is stored under it.
        /// </summary>
        public static SessionUser LoginUserSession(FAF.Session.Management.Interface.ISessionManager sm) { return GetUserSession(sm, LoginUserSessionKey); }
        public static SessionUser ActiveUserSession(FAF.Session.Management.Interface.ISessionManager sm) { return GetUserSession(sm, ActiveUserSessionKey); }

        /// <summary>
        /// Re-stores whatever is already held under the key. If nothing is held, GetUserSession
        /// yields null, SetUserSession rejects it and the result is false.
        /// </summary>
        public static bool ActiveUserSession(FAF.BLService.Interface.IBLService bls, string UserSessionKey) {
            return ActiveUserSession(bls, UserSessionKey, GetUserSession(bls.I_SSM, UserSessionKey));
        }

        /// <summary>
        /// On a successful store, the screen level follows the authority: Admin gets LEVEL_100,
        /// User gets LEVEL_10 and any other value gets LEVEL_1. Example: activating "A" with both
        /// keys empty sets both to "A". Activating "B" afterwards moves only the active key to "B".
        /// </summary>
        public static bool ActiveUserSession(FAF.BLService.Interface.IBLService bls, string UserSessionKey, SessionUser su) {
            if (bls == null) return false;

            if (SetUserSession(bls.I_SSM, UserSessionKey, su)) {
                if (su.사용자권한 == Authority.UserAuthority.Admin) bls.I_SCM.ScreenLevel = FAF.Screen.Base.ScreenLevelInfo.LEVEL_100;
                else if (su.사용자권한 == Authority.UserAuthority.User) bls.I_SCM.ScreenLevel = FAF.Screen.Base.ScreenLevelInfo.LEVEL_10;
                else bls.I_SCM.ScreenLevel = FAF.Screen.Base.ScreenLevelInfo.LEVEL_1;

                if (string.IsNullOrEmpty(LoginUserSessionKey)) LoginUserSessionKey = UserSessionKey;
                ActiveUserSessionKey = UserSessionKey;

                return true;
            }
            else return false;
        }

        public static SessionUser GetUserSession(FAF.Session.Management.Interface.ISessionManager sm, string UserSessionKey) {
            try {
                // A null manager or key returns null before the lock, so sm.User is never touched.
                if (sm == null || UserSessionKey == null) return null;

                lock (sm.User) {
                    // The indexer is given null as the fallback, and the as-cast turns an entry of
                    // another type into null too.
                    return sm.User[UserSessionKey, null] as SessionUser;
                }
            }
            catch (Exception e) {
                // Any exception is traced and becomes a null result, so callers cannot tell a
                // failure from a missing session.
                Trace.WriteLine(e.ToString());
                return null;
            }
        }

        public static bool SetUserSession(FAF.Session.Management.Interface.ISessionManager sm, string UserSessionKey, SessionUser su) {
            try {
                // A null session is refused here, which is how the activation overloads reject a
                // missing session.
                if (sm == null || UserSessionKey == null || su == null) return false;

                lock (sm.User) {
                    // Overwrites any session already stored under the key.
                    sm.User[UserSessionKey] = su;
                    return true;
                }
            }
            catch (Exception e) {
                Trace.WriteLine(e.ToString());
                return false;
            }
        }
        #endregion

        #region Login사용자 정보

        public static SessionUser GetUserSession(Common.Interface.IApplication app, FAF.BLService.Interface.IBLService bls, string UserSessionKey) {
            return GetUserSession(app, bls, UserSessionKey, true);
        }

        /// <summary>
        /// A session already in the manager is returned without a login. Otherwise the business
        /// "로그인" operation runs with this key as UID and 관계사여부 set to true. This method does not
        /// itself store the returned session.
        /// </summary>
        public static SessionUser GetUserSession(Common.Interface.IApplication app, FAF.BLService.Interface.IBLService bls, string UserSessionKey, bool bShowMessage) {
            SessionUser su = GetUserSession(bls.I_SSM, UserSessionKey);
            if (su != null) return su;

            Data.GeneralDictionary tReq = new Data.GeneralDictionary();
            tReq["IApplication"]   = app;
            tReq["관계사여부"]      = true;
            tReq["UID"]            = UserSessionKey;
            tReq["메세지표시여부"]  = bShowMessage;
            Data.GeneralDictionary tRet;

            // The return code is ignored. Success is judged only by whether the result holds a
            // SessionUser under "사용자세션".
            bls.Execute("로그인", tReq, out tRet);

            su = tRet.ValueObject("사용자세션") as SessionUser;
            if (su == null) {
                LastErrorMessage = bls.LastErrorMessage;
                return null;
            }

            return su;
        }

        /// <summary>
        /// Behaves exactly like the three-argument GetUserSession, so messages are shown.
        /// </summary>
        public static SessionUser GetUserSessionNew(Common.Interface.IApplication app, FAF.BLService.Interface.IBLService bls, string UserSessionKey) {
            return GetUserSession(app, bls, UserSessionKey);
        }
        #endregion

        #region ReSession
        /// <summary>
        /// Returns -1 when nobody is logged in or the key has no session, -5 when the new login
        /// does not report "Y", and 0 otherwise. The existing session is removed before the login,
        /// so the business login runs without it.
        /// </summary>
        public static int ReSession(Common.Interface.IApplication app, FAF.BLService.Interface.IBLService bls, string UserSessionKey) {
            SessionUser su = null;

            #region 사용자 세션정보 접근
            if (string.IsNullOrEmpty(LoginUserSessionKey)) {
                LastErrorMessage = "로그인 전환은 로그인 후에 사용할 수 있습니다.";
                return -1;
            }

            su = GetUserSession(bls.I_SSM, UserSessionKey);
            if ((su == null)) {
                LastErrorMessage = "로그인 전환은 로그인 후에 사용할 수 있습니다.";
                return -1;
            }

            // Saved before removal, because RemoveUserSession may clear these keys or promote
            // another session into them.
            string prevLoginKey = LoginUserSessionKey;
            string prevActiveKey = ActiveUserSessionKey;
            RemoveUserSession(bls.I_SSM, UserSessionKey);
            #endregion

            #region 로그인
            Data.GeneralDictionary tReq = new Data.GeneralDictionary();
            tReq["IApplication"]   = app;
            tReq["로그인유형"]      = "0";
            Data.GeneralDictionary tRet;

            // Only the "로그인여부" value of the result decides success; the numeric return code is not
            // checked.
            int ret = bls.Execute("로그인", tReq, out tRet);
            if (tRet.ValueString("로그인여부") != "Y") {
                // Rollback on failure: the old session is restored, and the login and active
                // keys get back their previous values.
                SetUserSession(bls.I_SSM, UserSessionKey, su);
                ActiveUserSessionKey = prevActiveKey;
                LoginUserSessionKey = prevLoginKey;

                return -5;
            }

            return 0;
            #endregion
        }
        #endregion

        #region ChangeSession
        /// <summary>
        /// Result codes: 1 when the key is already active, -1 when nobody is logged in, -2 when
        /// certificate verification fails, -3 when the query fails, -4 when no usable row is found,
        /// -5 when the login fails, and 0 on success.
        /// </summary>
        public static int ChangeSession(Common.Interface.IApplication app, FAF.BLService.Interface.IBLService bls, string UserSessionKey) {
            SessionUser su = null;
            SessionUser suCo = null;

            #region 사용자 세션정보 접근
            if (string.IsNullOrEmpty(LoginUserSessionKey)) {
                LastErrorMessage = "이용자 전환은 로그인 후에 사용할 수 있습니다.";
                return -1;
            }

            // Null becomes empty, so the comparison, lookup and query all see the same key.
            if (string.IsNullOrEmpty(UserSessionKey)) UserSessionKey = string.Empty;

            // 이미 활성중인 이용자이면, 변경없이 성공
            if (ActiveUserSessionKey == UserSessionKey)
            {
                LastErrorMessage = "[" + UserSessionKey + "] 이용자는 이미 사용 중 입니다.";
                return 1;
            }

            // 기존 세션정보를 지워준다
            su = GetUserSession(bls.I_SSM, UserSessionKey);
            // A stored session whose 관계사여부 is false is switched to in place, with no new login.
            // One whose flag is true is removed, and a fresh login follows.
            if (su != null) {
                // 신한은행은 이용자전환에서 관계사만 지운다.
                if (su.RALDATEC.관계사여부 == false)
                {
                    if (su.CoConfigure.이용자전환_인증서사용여부 == "Y")
                    {
                        FAF.Screen.Base.ScreenOption sOpt = new FAF.Screen.Base.ScreenOption();
                        sOpt.Data["사용자세션"] = su;
                        FAF.Screen.Base.ScreenResult sRes;

                        // Any nonzero result from the verification screen counts as failure, and
                        // nothing has changed yet.
                        if (app.MenuManager.RunScreen("CPCO0101", sOpt, out sRes) != 0)
                        {
                            LastErrorMessage = "이용자 전환을 위한 인증정보 검증에 실패했습니다.";
                            return -2;
                        }
                    }

                    // Uses the same level mapping as activation, but only the active key moves;
                    // the login key keeps its value.
                    if (SetUserSession(bls.I_SSM, UserSessionKey, su))
                    {
                        if (su.사용자권한 == Authority.UserAuthority.Admin) bls.I_SCM.ScreenLevel = FAF.Screen.Base.ScreenLevelInfo.LEVEL_100;
                        else if (su.사용자권한 == Authority.UserAuthority.User) bls.I_SCM.ScreenLevel = FAF.Screen.Base.ScreenLevelInfo.LEVEL_10;
                        else bls.I_SCM.ScreenLevel = FAF.Screen.Base.ScreenLevelInfo.LEVEL_1;
                        ActiveUserSessionKey = UserSessionKey;
                        return 0;
                    }
                }
                else {
                    // May clear the login or active key and promote another session into it.
                    RemoveUserSession(bls.I_SSM, UserSessionKey);
                    
                    // 나중에 세션해제에 실패한 경우, 롤백하기 위해 별도로 보관한다
                    suCo = su;
                    su = null;
                }
            }
            #endregion

            #region 선택한 이용자 로그인
            // Looks up the user's online record filtered by these flags. A row is required to take
            // the certificate details from it.
            Data.GeneralDictionary tTmpA = new Data.GeneralDictionary();
            tTmpA["online_info_id"] = UserSessionKey;
            tTmpA["ta_yn"] = "N";
            tTmpA["use_yn"] = "Y";

            System.Data.DataSet dsDb = null;

            int ret = bls.I_DBS.Execute("온라인정보조회", tTmpA, ref dsDb);
            // A negative code or a result with no tables ends the switch with -3.
            if (ret < 0 || !(dsDb.Tables.Count > 0))
            {
                LastErrorMessage = "이용자정보 조회 중 오류가 발생햇습니다.";
                return -3;
            }

            System.Data.DataTable dt = dsDb.Tables[0];

            // 선택한 이용자가 데이타베이스에 존안하는지 확인 한다.
            if (dt.Rows.Count <= 0)
            {
                LastErrorMessage = "이용자정보를 찾을 수 없거나, 사용할 수 없는 이용자입니다.";
                LastErrorMessage += "\n\n시스템에 등록된 이용자만 전환할 수 있습니다.";
                return -4;
            }

            // The active session's configuration decides the password. With "N", the stored
            // password from the row is attached. With any other value, CertPwd is left unset.
            SessionUser suA = ActiveUserSession(bls.I_SSM);
            Crypto.Cert.CertInfo cin = new Crypto.Cert.CertInfo();
            cin.CertName = dt.Rows[0]["cert_nm"].ToString();
            cin.CertDir = dt.Rows[0]["cert_path"].ToString();
            if (suA.CoConfigure.이용자전환_인증서사용여부 == "N") cin.CertPwd = dt.Rows[0]["cert_pwd"].ToString();

            Data.GeneralDictionary tReq = new Data.GeneralDictionary();
            tReq["관계사여부"] = false;
            tReq["이용자전환여부"] = "Y";
            tReq["IApplication"] = app;
            tReq["UID"] = UserSessionKey;
            tReq["CertInfo"] = cin;
            Data.GeneralDictionary tRet;

            // Unlike ReSession, any nonzero return code counts as failure here.
            ret = bls.Execute("로그인", tReq, out tRet);
            if (ret != 0)
            {
                // SessionUser 형식 로그인 실패시, 이용자 정보를 롤백한다.
                if (suCo != null)
                {
                    // 롤백
                    SetUserSession(bls.I_SSM, UserSessionKey, suCo);
                }
                LastErrorMessage = bls.LastErrorMessage;
                return -5;
            }

            return 0;
            #endregion
        }
        #endregion

        #region 사용자 정보 제거
        /// <summary>
        /// Returns -1 without a manager and -91 when an exception is traced; removing an absent key
        /// still returns 0.
        /// </summary>
        public static int RemoveUserSession(FAF.Session.Management.Interface.ISessionManager sm, string UserSessionKey) {
            try {
                if (sm == null) {
                    LastErrorMessage = "세션 관리자가 설정되지 않았습니다.";
                    return -1;
                }

                // Null becomes empty, so the key comparisons below match the empty key.
                if (string.IsNullOrEmpty(UserSessionKey)) UserSessionKey = string.Empty;

                lock (sm.User) {
                    sm.User.Remove(UserSessionKey);
                    if (LoginUserSessionKey == UserSessionKey) LoginUserSessionKey = string.Empty;
                    if (ActiveUserSessionKey == UserSessionKey) ActiveUserSessionKey = string.Empty;

                    // Example: removing "A" while it is both login and active leaves both keys
                    // empty. If "B" is the first remaining session with 관계사여부 false, both keys
                    // become "B". If no such session remains, both keys stay empty.
                    foreach (SessionUser su in sm.User.Values) {
                        if (su.RALDATEC.관계사여부 == false) {
                            if (string.IsNullOrEmpty(LoginUserSessionKey)) LoginUserSessionKey = su.UID;
                            if (string.IsNullOrEmpty(ActiveUserSessionKey)) ActiveUserSessionKey = su.UID;
                            break;
                        }
                    }
                }

                return 0;
            }
            catch (Exception e) {
                Trace.WriteLine(e.ToString());
                return -91;
            }
        }

        /// <summary>
        /// With DeleteLoginUserSession false, the login session survives and only the other
        /// sessions go.
        /// </summary>
        public static int RemoveAllUserSession(FAF.Session.Management.Interface.ISessionManager sm, bool DeleteLoginUserSession) {
            try {
                if (sm == null) {
                    LastErrorMessage = "세션 관리자가 설정되지 않았습니다.";
                    return -1;
                }

                lock (sm.User) {
                    // Iterates over a copy, because removing entries from sm.User while
                    // enumerating it directly would invalidate the enumeration.
                    Data.GeneralDictionary dic = new Data.GeneralDictionary(sm.User);

                    foreach (string key in dic.Keys) {
                        if (DeleteLoginUserSession == false) {
                            if (key == LoginUserSessionKey) continue;
                        }

                        sm.User.Remove(key);
                        // Clearing here lets the promotion loop below refill the key from a
                        // surviving session.
                        if (key == LoginUserSessionKey) LoginUserSessionKey = string.Empty;
                        if (key == ActiveUserSessionKey) ActiveUserSessionKey = string.Empty;
                    }

                    // Same promotion rule as in RemoveUserSession: the first surviving session
                    // with 관계사여부 false fills any empty key.
                    foreach (SessionUser su in sm.User.Values) {
                        if (su.RALDATEC.관계사여부 == false) {
                            if (string.IsNullOrEmpty(LoginUserSessionKey)) LoginUserSessionKey = su.UID;
                            if (string.IsNullOrEmpty(ActiveUserSessionKey)) ActiveUserSessionKey = su.UID;
                            break;
                        }
                    }
                }

                return 0;
            }
            catch (Exception e) {
                Trace.WriteLine(e.ToString());
                return -91;
            }
        }
        #endregion

        #region 통신세션키 처리
        /// <summary>
        /// This runs only when the receiver asks for a key change and reports the current key. The
        /// first session whose communication key matches gets a new one. Only RALDATEC receivers are
        /// handled.
        /// </summary>
        public static void 통신세션키변경(FAF.Session.Management.Interface.ISessionManager sm, FAF.Services.Data.DataReceiver dRecv) {
            // Nothing happens unless both objects are present, a change is requested and a current
            // key is reported.
            if (sm == null || dRecv == null) return;
            if (dRecv.ChangeSessionRequired == false || string.IsNullOrEmpty(dRecv.CurrentSessionKey)) return;

            lock (sm.User) {
                if (dRecv is FAF.Services.Data.RALDATECDataReceiver) {
                    foreach (SessionUser su in sm.User.Values) {
                        if (su.RALDATEC.통신세션키 == dRecv.CurrentSessionKey) {
                            // Only the first session whose key matches gets a new key, even if
                            // others hold the same key.
                            su.RALDATEC.통신세션키 = Utility.KeyGenerator.New();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same rotation as the overload above, for the DataNew receiver types.
        /// </summary>
        public static void 통신세션키변경(FAF.Session.Management.Interface.ISessionManager sm, FAF.Services.DataNew.DataReceiver dRecv) {
            if (sm == null || dRecv == null) return;
            if (dRecv.ChangeSessionRequired == false || string.IsNullOrEmpty(dRecv.CurrentSessionKey)) return;



            lock (sm.User) {
                if (dRecv is Services.DataNew.RALDATECDataReceiver) {
                    foreach (SessionUser su in sm.User.Values) {
                        if (su.RALDATEC.통신세션키 == dRecv.CurrentSessionKey) {
                            su.RALDATEC.통신세션키 = Utility.KeyGenerator.New();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sessions whose LOGIN_DATE is not today get a new communication key and today's date, and
        /// no command. Sessions from today each get one keep-alive command. The commands are
        /// collected in one processor and run together after the lock is released.
        /// </summary>
        public static void 세션유지(FAF.BLService.Interface.IBLService bls) {
            if (bls == null) return;

            FAF.Service.ServicePool.Interface.IServiceProcessor sp = bls.I_SVPRP.CreateServiceProcessor(Common.ServicePool.DRADEREXServiceProcessorProvider.Type.No);

            lock (bls.I_SSM.User) {
                foreach (SessionUser su in bls.I_SSM.User.Values) {
                    if (su.LOGIN_DATE != Utility.DateHelper.CurrentDate()) {
                        su.RALDATEC.통신세션키 = Utility.KeyGenerator.New();
                        su.LOGIN_DATE = Utility.DateHelper.CurrentDate();
                    }
                    else {
                        // With SRUeseYn false, the command uses the GENERAL sender and the "세션연장"
                        // command. Otherwise it uses the JEONMUN sender with a fixed trxCd.
                        if (!Configuration.SRUeseYn)
                        {
                            Services.Data.RALDATECDataSender sSend = new Services.Data.RALDATECDataSender();
                            sSend.COMMTYPE = "GENERAL";
                            sSend["$general_cmd"] = "세션연장";

                            // The command carries the session's current communication key and the
                            // session itself.
                            DRADEREX.Common.Services.DRADEREXServiceCommand sCmd = new DRADEREX.Common.Services.DRADEREXServiceCommand(
                                su.RALDATEC.통신세션키, "elrenia 세션유지", sSend, su);

                            sp.Add(sCmd);
                        }
                        else
                        {
                            Services.DataNew.RALDATECDataSender sSend = new Services.DataNew.RALDATECDataSender();

                            sSend.COMMTYPE = "JEONMUN";
                            sSend.MAIN["trxCd"] = "CSBZA0100M40";

                            DRADEREX.Common.Services.DRADEREXServiceCommand sCmd = new DRADEREX.Common.Services.DRADEREXServiceCommand(
                               su.RALDATEC.통신세션키, "elrenia 세션유지", sSend, su);

                            sp.Add(sCmd);
                        }

                    }
                }
            }

            // Runs only when at least one command was queued, so a pass where every session only
            // rotated its key sends nothing.
            if (sp.ServiceCount > 0) sp.Execute();
        }
        #endregion

        /// <summary>
        /// Collects only sessions whose 관계사여부 is false, in the collection's enumeration order.
        /// </summary>
        public static SessionUserUIData GetUserSessionUIData(FAF.Session.Management.Interface.ISessionManager sm) {
            lock (sm.User) {
                SessionUserUIData su = new SessionUserUIData();

                foreach (SessionUser suI in sm.User.Values)
                {
                    if (suI.RALDATEC.관계사여부 == false) su.Add(suI);
                }

                return su;
            }
        }

        /// <summary>
        /// Counts the same sessions that GetUserSessionUIData collects, so the two stay consistent.
        /// </summary>
        public static int GetUserSessionUIDataCount(FAF.Session.Management.Interface.ISessionManager sm)
        {
            lock (sm.User)
            {
                int i = 0;
                foreach (SessionUser suI in sm.User.Values)
                {
                    if (suI.RALDATEC.관계사여부 == false) i++;
                }

                return i;
            }
        }

        /// <summary>
        /// Returns true only when the login session's 실시간조회여부 is exactly "Y"; any other value gives
        /// false.
        /// </summary>
        public static bool 실시간조회가능여부(FAF.Session.Management.Interface.ISessionManager sm ) {
            // This assumes a login session exists. If it does not, the RALDATEC access throws.
            if (SessionHelper.LoginUserSession(sm).RALDATEC.IBFSession.실시간조회여부 == "Y") { return true; }
            else { return false; }

        }
    }
}
