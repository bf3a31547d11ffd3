// Stand-in for the bank-side server: answers each service command of the client from the bank's
// data in PostgreSQL schema "bank" (stubs/BankServer/seed.sql). Every reply is computed from the
// request and that data.
//
// Error codes: 901 login refused, 902 no such session, 903 no right to the menu, 904 a field is
// missing or wrong, 909 unknown command, 999 the server failed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using Npgsql;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.X509;

namespace DRADEREX.BankServer
{
    public class BankService
    {
        /// <summary>JEONMUN MAIN trxCd of the session keep-alive (new client).</summary>
        public const string TrxKeepAlive = "CSBZA0100M40";
        /// <summary>JEONMUN MAIN trxCd of the login (new client, DataNew form).</summary>
        public const string TrxLogin = "CSBZA0100M10";
        /// <summary>JEONMUN MAIN trxCd of the session-info query (new client, BL 세션정보조회).</summary>
        public const string TrxSessionInfo = "CSBZA0100M20";
        /// <summary>Minutes after which a session key must be changed.</summary>
        public const int SessionKeyMinutes = 30;

        private readonly string _connectionString;

        public BankService(string connectionString)
        {
            _connectionString = connectionString;
        }

        public BankReply Handle(BankRequest req)
        {
            try
            {
                using (NpgsqlConnection conn = new NpgsqlConnection(_connectionString))
                {
                    conn.Open();
                    switch (req.CommType)
                    {
                        case "GENERAL": return General(conn, req);
                        case "JEONMUN": return Jeonmun(conn, req);
                        case "MENUMOVE": return MenuMove(conn, req);
                        case "CODE": return Code(conn, req);
                    }
                    return BankReply.Error("909", "알 수 없는 통신구분입니다: " + req.CommType);
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                return BankReply.Error("999", "서버 처리 중 오류가 발생했습니다: " + e.Message);
            }
        }

        private BankReply General(NpgsqlConnection conn, BankRequest req)
        {
            string cmd = req.Header("$general_cmd");
            switch (cmd)
            {
                case "세션연장": return KeepAlive(conn, req);
                case "영업일자취득": return BusinessDate(conn, req);
                case "영업일여부": return IsBusinessDay(conn, req);
                case "서버로그": return ServerLog(conn, req);
            }
            return BankReply.Error("909", "알 수 없는 GENERAL 명령입니다: " + cmd);
        }

        private BankReply Jeonmun(NpgsqlConnection conn, BankRequest req)
        {
            string trx = req.MainField("trxCd");
            switch (trx)
            {
                case TrxKeepAlive: return KeepAlive(conn, req);
                case TrxLogin: return Login(conn, req, req.MainField);
                case TrxSessionInfo: return SessionInfo(conn, req);
                case "": break;
                default: return BankReply.Error("909", "알 수 없는 거래코드입니다: " + trx);
            }
            string block = req.Block == null ? string.Empty : req.Block.Name;
            switch (block)
            {
                case "S_CIB000040": return Login(conn, req, req.BlockValue);
                case "S_CIB200002": return NextBusinessDay(conn, req);
            }
            return BankReply.Error("909", "알 수 없는 전문입니다: " + block);
        }

        #region 로그인
        // Login request (both forms are JEONMUN; no session key is needed):
        //  - old client (FAF.Services.Data.RALDATECDataSender): COMMTYPE "JEONMUN", MAIN fields
        //    로그인유형, 이용자아이디, 이용자비밀번호, 인증서명, and this XMLTemplate:
        //      <!-- START_MAIN_BLOCK -->
        //      <S_CIB000040 serviceCode='000040' requestMessage='S_CIB000040' responseMessage='R_CIB000040'>
        //          <COM_CHANNEL_GBN value='{COM_CHANNEL_GBN}'/>
        //          <로그인유형      value='{로그인유형}'/>
        //          <이용자아이디    value='{이용자아이디}'/>
        //          <이용자비밀번호  value='{이용자비밀번호}'/>
        //          <인증서명        value='{인증서명}'/>
        //      </S_CIB000040>
        //      <!-- END_MAIN_BLOCK -->
        //    The server reads the values from the body.
        //  - new client (FAF.Services.DataNew.RALDATECDataSender): COMMTYPE "JEONMUN", MAIN
        //    trxCd = "CSBZA0100M10" and the same four MAIN fields.
        // 로그인유형 (LoginInfo.LoginType): "0" certificate: the user of the certificate whose
        // subject is 인증서명 (bank.user_cert; the user 이용자아이디 when one is given), and
        // 서명데이터 must be a PKCS#7 signed-data that the certificate of that serial signed and
        // that is valid today; "1" id and password: 이용자아이디 and 이용자비밀번호 must match.
        // Both forms carry 서명데이터 too (MAIN field, or <서명데이터> in the old template).
        // Reply: code 801, sessionkey = the new session key (changesession "N"), and the tables
        // R_CIB000040 (one row) and R_CIB000040_1 .. _10 that SessionRALDATEC.BuildLoginInfo
        // reads (_3, _4, _7, _8 are sent empty). Refused: code 901 and the reason.
        private BankReply Login(NpgsqlConnection conn, BankRequest req, Func<string, string> field)
        {
            string type = field("로그인유형"), uid = field("이용자아이디"), cert = field("인증서명");
            if (type != "0" && type != "1") return BankReply.Error("901", "알 수 없는 로그인유형입니다: " + type);
            BankTable user = type == "0"
                ? Query(conn, "user", "SELECT user_id, cert_serial FROM bank.user_cert WHERE subject = @cert", "cert", cert)
                : Query(conn, "user", "SELECT user_id, password FROM bank.bank_user WHERE user_id = @uid", "uid", uid);

            if (user.Rows.Count == 0)
                return BankReply.Error("901", type == "0" ? "등록되지 않은 인증서입니다." : "등록되지 않은 이용자입니다: " + uid);
            string[] u = user.Rows[0];
            if (type == "0" && uid.Length > 0 && uid != u[0]) return BankReply.Error("901", "이용자에게 등록된 인증서가 아닙니다.");
            string refusal = type == "0" ? CertRefusal(field("서명데이터"), u[1]) : null;
            if (refusal != null) return BankReply.Error("901", refusal);
            if (type == "1" && u[1] != field("이용자비밀번호")) return BankReply.Error("901", "이용자 비밀번호가 일치하지 않습니다.");

            string key = Guid.NewGuid().ToString("N").ToUpperInvariant();
            DateTime now = DateTime.Now;
            Execute(conn, "INSERT INTO bank.session (session_key, user_id, issued_at, key_date, last_seen) " +
                "VALUES (@key, @uid, @now, @now, @now)", "key", key, "uid", u[0], "now", now);

            BankReply reply = new BankReply { Code = "801", Message = "로그인되었습니다.", SessionKey = key };
            reply.Tables.Add(LoginRow(conn, u[0]));
            string cid = reply.Tables[0].Rows[0][reply.Tables[0].Columns.IndexOf("COM_CONTRACT_ID")];
            reply.Tables.Add(Query(conn, "R_CIB000040_1",
                "SELECT service_cd AS \"메뉴코드\", reg_auth AS \"메뉴권한\", verify_auth AS \"FILLER\" " +
                "FROM bank.service_right WHERE contract_id = @cid ORDER BY service_cd", "cid", cid));
            reply.Tables.Add(Query(conn, "R_CIB000040_2",
                "SELECT '1' AS \"은행구분\", CASE WHEN view_gbn = '1' THEN old_acct_no ELSE acct_no END AS \"계좌번호\", " +
                "acct_no AS \"신계좌번호\", subject_cd AS \"계좌과목\", subject_nm AS \"과목명\", holder AS \"예금주명\", " +
                "alias AS \"별명\", dep AS \"예금계좌여부\", loan AS \"대출계좌여부\", fx AS \"외화계좌여부\", " +
                "inq AS \"조회계좌여부\", pay AS \"지급계좌여부\", in_acct AS \"입금계좌지정여부\", mo AS \"모계좌지정여부\", " +
                "aff_mo AS \"관계사모계좌지정여부\", garak AS \"가락계좌지정여부\", old_bank_gbn AS \"구은행구분\", " +
                "old_acct_no AS \"구계좌번호\", view_gbn AS \"계좌보기구분\" " +
                "FROM bank.account WHERE contract_id = @cid ORDER BY acct_no", "cid", cid));
            reply.Tables.Add(new BankTable("R_CIB000040_3"));
            reply.Tables.Add(new BankTable("R_CIB000040_4"));
            reply.Tables.Add(Query(conn, "R_CIB000040_5",
                "SELECT '1' AS \"은행구분\", acct_no AS \"관계사계좌번호\", acct_no AS \"신계좌번호\", subject_nm AS \"과목명\", " +
                "holder AS \"예금주명\", alias AS \"별명\", cust_no AS \"관계사고객번호\", inq AS \"조회구분\", " +
                "iche AS \"이체구분\", jip AS \"집금구분\", loan AS \"대출구분\", '' AS \"구은행구분\", '' AS \"구계좌번호\", " +
                "'0' AS \"계좌보기구분\" FROM bank.affiliate_account WHERE contract_id = @cid ORDER BY acct_no", "cid", cid));
            reply.Tables.Add(Query(conn, "R_CIB000040_6",
                "SELECT line_no AS \"결재선번호\", solo_exec AS \"승인자단독실행구분\", name AS \"결재선명\" " +
                "FROM bank.approval_line WHERE contract_id = @cid ORDER BY line_no", "cid", cid));
            reply.Tables.Add(new BankTable("R_CIB000040_7"));
            reply.Tables.Add(new BankTable("R_CIB000040_8"));
            reply.Tables.Add(Query(conn, "R_CIB000040_9",
                "SELECT '1' AS \"은행구분\", '88' AS \"은행코드\", a.acct_no AS \"계좌번호\", c.branch_no AS \"계좌관리점번호\", " +
                "'DRDXKRSE' AS \"BIC코드\", b.name_ko AS \"은행명국문\", b.name_en AS \"은행명영문\", c.cif_no AS \"고객번호\", " +
                "'KR' AS \"국가코드\", a.currency AS \"통화코드\", '0' AS \"관계사구분\", '' AS \"관계사번호\", " +
                "a.dep AS \"예금계좌구분\", a.loan AS \"대출계좌구분\", a.fx AS \"외환계좌구분\", a.pay AS \"출금가능구분\", " +
                "a.inq AS \"조회가능구분\", a.mo AS \"집금모계좌구분\", '0' AS \"집금자계좌구분\", a.old_bank_gbn AS \"구은행구분\", " +
                "a.old_acct_no AS \"구계좌번호\", a.view_gbn AS \"구계좌표시\" " +
                "FROM bank.account a JOIN bank.company c USING (contract_id) " +
                "LEFT JOIN bank.code b ON b.code_key = 'bank_code' AND b.code_value = '88' " +
                "WHERE a.contract_id = @cid ORDER BY a.acct_no", "cid", cid));
            reply.Tables.Add(Query(conn, "R_CIB000040_10",
                "SELECT aff_no AS \"관계사번호\", aff_gbn AS \"관계사구분\", country AS \"국가코드\", name_ko AS \"관계사명국문\", " +
                "name_en AS \"관계사명영문\" FROM bank.affiliate WHERE contract_id = @cid ORDER BY aff_no", "cid", cid));
            return reply;
        }

        /// <summary>
        /// Why the signed data (base64 PKCS#7 with the signer's certificate) does not prove the
        /// certificate of the serial (decimal) today; null when it does.
        /// </summary>
        private static string CertRefusal(string signed, string serial)
        {
            try
            {
                CmsSignedData data = new CmsSignedData(Convert.FromBase64String(signed));
                foreach (SignerInformation signer in data.GetSignerInfos().GetSigners())
                    foreach (X509Certificate c in data.GetCertificates("Collection").GetMatches(signer.SignerID))
                    {
                        if (c.SerialNumber.ToString() != serial) return "등록되지 않은 인증서입니다.";
                        if (!signer.Verify(c.GetPublicKey())) break;
                        return c.IsValidNow ? null : "유효기간이 지난 인증서입니다.";
                    }
            }
            catch (Exception)
            {
                // not base64, or no PKCS#7 signed-data
            }
            return "서명이 올바르지 않습니다.";
        }

        /// <summary>R_CIB000040: the user's and company's login row; COM_TRAN_DATE is today.</summary>
        private BankTable LoginRow(NpgsqlConnection conn, string uid)
        {
            return Query(conn, "R_CIB000040",
                "SELECT @today AS \"COM_TRAN_DATE\", c.cif_no AS \"COM_CIF_NO\", c.contract_id AS \"COM_CONTRACT_ID\", " +
                "u.user_id AS \"COM_USER_ID\", c.biz_no AS \"COM_SAUPJA_NO\", c.web_domain AS \"COM_WEB_DOMAIN\", " +
                "c.corp_no AS \"COM_CORP_NO\", u.user_name AS \"고객명\", c.name AS \"회사명\", c.tel_no AS \"전화번호\", " +
                "u.single_multi AS \"COM_SINGLE_MULTI\", u.master_gbn AS \"보안관리자구분\", u.approver_gbn AS \"승인권자구분\", " +
                "u.otp_type AS \"OTP카드타입\", u.otp_no AS \"OTP카드번호\", u.once_limit AS \"일회이체한도\", " +
                "u.day_limit AS \"일일이체한도\", u.fx_once_limit AS \"일회외화한도\", u.fx_day_limit AS \"일일외화한도\", " +
                "u.cert_serial AS \"인증서일련번호\", u.terms_agree AS \"약관동의여부\", u.pwd_change AS \"패스변경필요구분\", " +
                "c.branch_no AS \"관리점\", c.fx_branch_no AS \"COM_FX_JUM\", c.personal_biz AS \"개인사업자구분\", " +
                "CASE WHEN u.single_multi = '0' OR l.line_no IS NOT NULL THEN '1' ELSE '0' END AS \"거래담기여부\", " +
                "CASE WHEN u.single_multi = '0' OR l.line_no IS NOT NULL THEN '1' ELSE '0' END AS \"즉시결재가능여부\", " +
                "CASE WHEN u.single_multi = '0' THEN '' ELSE coalesce(l.line_no || '1', '') END AS \"즉시결재선번호\", " +
                "u.hday_iche AS \"휴일이체구분\", u.two_ch_tel AS \"2채널전화번호\", c.fee_overdue AS \"수수료연체여부\", " +
                "c.upjong_c AS \"업종코드\" " +
                "FROM bank.bank_user u JOIN bank.company c USING (contract_id) " +
                "LEFT JOIN LATERAL (SELECT line_no FROM bank.approval_line a WHERE a.contract_id = u.contract_id " +
                "AND a.solo_exec = '1' ORDER BY line_no LIMIT 1) l ON true WHERE u.user_id = @uid",
                "today", DateTime.Now.ToString("yyyyMMdd"), "uid", uid);
        }

        // Session-info request (new client, BL 세션정보조회): COMMTYPE "JEONMUN", the session key
        // (SKID / @session_key) of the login, MAIN trxCd = "CSBZA0100M20" and MAIN sssOpClH500 =
        // the comma-separated "system:KEY" list. Reply: code 000 and table grid01 (sssnIdS50 = KEY
        // without "system:", sssnDataVS500 = its value), one row per known KEY, in the order asked.
        private static readonly Dictionary<string, string> SessionKeys = new Dictionary<string, string>
        {
            { "CUSNO", "COM_CIF_NO" }, { "GRBR", "관리점" }, { "CONT_NO", "COM_CONTRACT_ID" }, { "CONT_NM", "회사명" },
            { "CORP_NO", "COM_CORP_NO" }, { "BIZNO", "COM_SAUPJA_NO" }, { "FX_JUM", "COM_FX_JUM" },
            { "USER_ID", "COM_USER_ID" }, { "USER_NM", "고객명" }, { "MULTI_G", "COM_SINGLE_MULTI" },
            { "OTP_CDNO", "OTP카드번호" }, { "PBIZR_YN", "개인사업자구분" }, { "MASTER_G", "보안관리자구분" },
            { "TELNO", "전화번호" }, { "OTP_TYPE", "OTP카드타입" }, { "AGENT_G", "승인권자구분" },
            { "HDAY_ICHE_G", "휴일이체구분" }, { "TWO_CH_TELNO", "2채널전화번호" }, { "FEE_YC_YN", "수수료연체여부" },
            { "UPJONG_C", "업종코드" }, { "TR_PUT_YN", "거래담기여부" }, { "DIRECT_G", "즉시결재가능여부" },
            { "DIRECT_LINE_NO", "즉시결재선번호" },
        };

        private BankReply SessionInfo(NpgsqlConnection conn, BankRequest req)
        {
            string[] s = FindSession(conn, req);
            if (s == null) return NoSession();
            BankTable row = LoginRow(conn, s[0]);
            BankTable t = new BankTable("grid01", "sssnIdS50", "sssnDataVS500");
            foreach (string item in req.MainField("sssOpClH500").Split(','))
            {
                string id = item.Trim();
                if (id.StartsWith("system:")) id = id.Substring(7);
                string column;
                if (SessionKeys.TryGetValue(id, out column))
                    t.Rows.Add(new[] { id, row.Rows[0][row.Columns.IndexOf(column)] });
            }
            BankReply reply = new BankReply();
            reply.Tables.Add(t);
            return reply;
        }
        #endregion

        #region 세션
        // Keep-alive: GENERAL $general_cmd 세션연장 (old client) or JEONMUN MAIN trxCd CSBZA0100M40
        // (new client), with the session key in SKID / @session_key. A key older than
        // SessionKeyMinutes, or issued on an earlier day, is answered changesession="Y" with
        // sessionkey = that key: the client then takes a new key of its own, and its next request
        // with an unknown key and the same @bank_user_id takes the session over.
        private BankReply KeepAlive(NpgsqlConnection conn, BankRequest req)
        {
            string[] s = FindSession(conn, req);
            if (s == null) return NoSession();
            bool change = s[1] == "true";
            Execute(conn, "UPDATE bank.session SET last_seen = @now, change_pending = change_pending OR @change " +
                "WHERE session_key = @key", "now", DateTime.Now, "change", change, "key", req.SessionKey);
            if (!change) return new BankReply { Message = "세션이 연장되었습니다." };
            return new BankReply { Message = "세션키를 변경하십시오.", ChangeSession = true, SessionKey = req.SessionKey };
        }

        /// <summary>
        /// The open session of the request's key as { user_id, "true" when the key must change };
        /// an unknown key takes over the user's session that waits for a new key. Null: none.
        /// </summary>
        private string[] FindSession(NpgsqlConnection conn, BankRequest req)
        {
            string key = req.SessionKey;
            if (key.Length == 0) return null;
            DateTime now = DateTime.Now;
            BankTable t = Query(conn, "s",
                "SELECT user_id, (change_pending OR issued_at < @stale OR key_date <> @today::date)::text " +
                "FROM bank.session WHERE session_key = @key",
                "key", key, "stale", now.AddMinutes(-SessionKeyMinutes), "today", now.Date);
            if (t.Rows.Count == 0)
                t = Query(conn, "s",
                    "UPDATE bank.session SET session_key = @key, issued_at = @now, key_date = @now::date, last_seen = @now, " +
                    "change_pending = false WHERE session_key = (SELECT session_key FROM bank.session WHERE user_id = @uid " +
                    "AND (change_pending OR key_date <> @now::date) ORDER BY last_seen DESC LIMIT 1) RETURNING user_id, 'false'",
                    "key", key, "now", now, "uid", req.Header("@bank_user_id"));
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        private static BankReply NoSession()
        {
            return BankReply.Error("902", "세션이 없거나 종료되었습니다. 다시 로그인하십시오.");
        }
        #endregion

        #region 영업일
        private const string DaySelect =
            "SELECT to_char(cal_date, 'YYYYMMDD') AS date, CASE WHEN is_business THEN 'true' ELSE 'false' END AS \"isOPDate\", " +
            "day_name AS \"isOPDate_T\" FROM bank.calendar ";

        // GENERAL 영업일자취득: header 영업일자취득 = n. TOLBA01 = the n-th business day after today
        // (n > 0), before it (n < 0), or today or the next business day (0).
        private BankReply BusinessDate(NpgsqlConnection conn, BankRequest req)
        {
            int n;
            string text = req.Field("영업일자취득");
            if (!int.TryParse(text, out n)) return BankReply.Error("904", "영업일수가 올바르지 않습니다: " + text);
            string order = n > 0 ? "cal_date > @d ORDER BY cal_date" : n < 0 ? "cal_date < @d ORDER BY cal_date DESC" : "cal_date >= @d ORDER BY cal_date";
            return DayReply(Query(conn, "TOLBA01", DaySelect + "WHERE is_business AND " + InCalendar + " AND " + order +
                " LIMIT 1 OFFSET @skip", "d", DateTime.Today, "skip", Math.Max(Math.Abs(n) - 1, 0)), DateTime.Today);
        }

        // GENERAL 영업일여부: header 영업일여부 = yyyyMMdd. TOLBA01 = date, isOPDate "true"/"false",
        // isOPDate_T the kind of day (평일, 토요일, 일요일 or the holiday's name).
        private BankReply IsBusinessDay(NpgsqlConnection conn, BankRequest req)
        {
            DateTime d;
            if (!ParseDate(req.Field("영업일여부"), out d)) return BadDate(req.Field("영업일여부"));
            return DayReply(Query(conn, "TOLBA01", DaySelect + "WHERE cal_date = @d", "d", d), d);
        }

        // JEONMUN S_CIB200002 (기준일): R_CIB200002 = 기준일, 익영업일 (the next business day after it).
        private BankReply NextBusinessDay(NpgsqlConnection conn, BankRequest req)
        {
            DateTime d;
            string text = req.BlockValue("기준일");
            if (!ParseDate(text, out d)) return BadDate(text);
            return DayReply(Query(conn, "R_CIB200002",
                "SELECT @text AS \"기준일\", to_char(cal_date, 'YYYYMMDD') AS \"익영업일\" FROM bank.calendar " +
                "WHERE is_business AND " + InCalendar + " AND cal_date > @d ORDER BY cal_date LIMIT 1", "text", text, "d", d), d);
        }

        private const string InCalendar = "EXISTS (SELECT 1 FROM bank.calendar WHERE cal_date = @d::date)";

        private static BankReply DayReply(BankTable t, DateTime d)
        {
            if (t.Rows.Count == 0) return BankReply.Error("904", "영업일 달력에 없는 일자입니다: " + d.ToString("yyyyMMdd"));
            BankReply reply = new BankReply();
            reply.Tables.Add(t);
            return reply;
        }

        private static bool ParseDate(string text, out DateTime d)
        {
            return DateTime.TryParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        }

        private static BankReply BadDate(string text)
        {
            return BankReply.Error("904", "일자가 올바르지 않습니다: " + text);
        }
        #endregion

        #region 메뉴, 코드, 서버로그
        // MENUMOVE: body MENUMOVE/paramMenuCode; allowed when the session's user has that menu.
        private BankReply MenuMove(NpgsqlConnection conn, BankRequest req)
        {
            string menu = req.BlockValue("paramMenuCode");
            if (menu.Length == 0) return BankReply.Error("904", "메뉴코드가 없습니다.");
            string[] s = FindSession(conn, req);
            if (s == null) return NoSession();
            BankTable t = Query(conn, "m", "SELECT menu_cd FROM bank.user_menu WHERE user_id = @uid AND menu_cd = @menu",
                "uid", s[0], "menu", menu);
            if (t.Rows.Count == 0) return BankReply.Error("903", "[" + menu + "] 메뉴의 이용권한이 없습니다.");
            return new BankReply { Message = "메뉴를 이용할 수 있습니다." };
        }

        // CODE: body CODE@language (ko/en) and CODE/codeKey. Table hashtable (key, value), or
        // grid01 (codeValueS10, codeNmS100) when the request's sruse is Y.
        private BankReply Code(NpgsqlConnection conn, BankRequest req)
        {
            string codeKey = req.BlockValue("codeKey");
            bool en = req.Block != null && req.Block.GetAttribute("language") == "en";
            string[] names = req.SrUse ? new[] { "grid01", "codeValueS10", "codeNmS100" } : new[] { "hashtable", "key", "value" };
            BankTable t = Query(conn, names[0],
                "SELECT code_value AS \"" + names[1] + "\", CASE WHEN @en THEN name_en ELSE name_ko END AS \"" + names[2] + "\" " +
                "FROM bank.code WHERE code_key = @key ORDER BY sort_no, code_value", "en", en, "key", codeKey);
            if (t.Rows.Count == 0) return BankReply.Error("904", "없는 코드구분입니다: " + codeKey);
            BankReply reply = new BankReply();
            reply.Tables.Add(t);
            return reply;
        }

        // GENERAL 서버로그: fields (headers or MAIN) 처리구분 (1 메뉴, 2 오류), 고객구분, 고객식별번호,
        // 메뉴코드 or 오류코드, 메세지; stored with the session key.
        private BankReply ServerLog(NpgsqlConnection conn, BankRequest req)
        {
            string proc = req.Field("처리구분");
            if (proc != "1" && proc != "2") return BankReply.Error("904", "처리구분이 올바르지 않습니다: " + proc);
            Execute(conn, "INSERT INTO bank.server_log (logged_at, session_key, proc_gbn, cust_gbn, cust_no, code, message) " +
                "VALUES (@now, @key, @proc, @cust, @custNo, @code, @msg)",
                "now", DateTime.Now, "key", req.SessionKey, "proc", proc, "cust", req.Field("고객구분"),
                "custNo", req.Field("고객식별번호"), "code", req.Field(proc == "1" ? "메뉴코드" : "오류코드"),
                "msg", req.Field("메세지"));
            return new BankReply { Message = "서버로그가 저장되었습니다." };
        }

        /// <summary>
        /// The bank-code map that CodeHelper.GetBankCode downloads:
        /// &lt;root&gt;&lt;data value="code" text="name"&gt;&lt;key text="alias"/&gt;..&lt;/data&gt;..&lt;/root&gt;.
        /// </summary>
        public byte[] BankCodeMap()
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(_connectionString))
            {
                conn.Open();
                BankTable t = Query(conn, "map",
                    "SELECT c.code_value, c.name_ko, coalesce(a.alias, '') FROM bank.code c " +
                    "LEFT JOIN bank.bank_alias a USING (code_value) WHERE c.code_key = 'bank_code' " +
                    "ORDER BY c.sort_no, c.code_value, a.alias");
                MemoryStream ms = new MemoryStream();
                using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                {
                    w.WriteStartElement("root");
                    string open = null;
                    foreach (string[] r in t.Rows)
                    {
                        if (r[0] != open)
                        {
                            if (open != null) w.WriteEndElement();
                            w.WriteStartElement("data");
                            w.WriteAttributeString("value", r[0]);
                            w.WriteAttributeString("text", r[1]);
                            open = r[0];
                        }
                        if (r[2].Length > 0)
                        {
                            w.WriteStartElement("key");
                            w.WriteAttributeString("text", r[2]);
                            w.WriteEndElement();
                        }
                    }
                    w.WriteEndDocument();
                }
                return ms.ToArray();
            }
        }
        #endregion

        #region SQL
        /// <summary>Runs a query with its parameters given as name, value pairs; every value as text.</summary>
        private static BankTable Query(NpgsqlConnection conn, string name, string sql, params object[] args)
        {
            using (NpgsqlCommand cmd = Command(conn, sql, args))
            using (NpgsqlDataReader r = cmd.ExecuteReader())
            {
                BankTable t = new BankTable(name);
                for (int i = 0; i < r.FieldCount; i++) t.Columns.Add(r.GetName(i));
                while (r.Read())
                {
                    string[] row = new string[r.FieldCount];
                    for (int i = 0; i < row.Length; i++)
                        row[i] = r.IsDBNull(i) ? string.Empty : Convert.ToString(r.GetValue(i), CultureInfo.InvariantCulture);
                    t.Rows.Add(row);
                }
                return t;
            }
        }

        private static void Execute(NpgsqlConnection conn, string sql, params object[] args)
        {
            using (NpgsqlCommand cmd = Command(conn, sql, args)) cmd.ExecuteNonQuery();
        }

        private static NpgsqlCommand Command(NpgsqlConnection conn, string sql, object[] args)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, conn);
            for (int i = 0; i + 1 < args.Length; i += 2) cmd.Parameters.AddWithValue((string)args[i], args[i + 1]);
            return cmd;
        }
        #endregion
    }
}
