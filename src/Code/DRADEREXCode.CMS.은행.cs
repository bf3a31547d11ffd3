/*
 * Holds the string codes used across cash management as constants in nested static classes, and
 * converts a few of them with static switch methods. The codes cover bank transaction kinds,
 * account types, transfer states, scheduled-service ids, login types, business tax types and many
 * display options. The account-type part keeps two code schemes, 코드 and 코드_스크래핑, each with a
 * matching name set, 이름 and 이름_스크래핑. Its methods turn a name into a code, a code from one scheme
 * into the other, or a code into a name. Every method reads only its argument and the constants,
 * needs no call order, and falls back to a fixed value instead of throwing when nothing matches,
 * null included. Several constant groups reuse one value under different names, so a value can
 * only be read back correctly together with the group it came from.
 */
namespace DRADEREX.Common.Code
{
    public partial class DRADEREXCode : FAF.Common.Code.CommonCode
    {
        public static partial class CMS
        {
            #region > 은행 <

            public static partial class 은행
            {
                #region >> 거래내역구분 <<

                public static partial class 거래내역구분
                {
                    #region >>> 이름 <<<

                    public static partial class 이름
                    {
                        /// <summary>
                        /// Turns a two-character transaction-kind code into its display name from
                        /// the 이름 constants. The match is exact on the whole string, so "1" or "
                        /// 01" does not hit case "01". A null argument matches no case label and
                        /// reaches the default, as does any unlisted code, and both return
                        /// string.Empty rather than throwing.
                        /// </summary>
                        public static string By거래내역구분코드(string TrGbnCd)
                        {
                            // The listed codes are not contiguous. For example, "03" and "15" fall
                            // to the default even though neighbouring values are listed, while
                            // "22" returns 이름.일부해지 and "13" returns 이름.연금지급. A new code needs its
                            // own case label.
                            switch (TrGbnCd)  
                            {
                                case "01": return 이름.신규;
                                case "02": return 이름.입금;
                                case "11": return 이름.지급;
                                case "12": return 이름.이자지급;
                                case "13": return 이름.연금지급;
                                case "14": return 이름.원가;
                                case "21": return 이름.해지;
                                case "22": return 이름.일부해지;
                                case "31": return 이름.양수도;
                                case "32": return 이름.세금우대정산;
                                case "33": return 이름.운용비용정산;
                                case "34": return 이름.개별약정지급;
                                case "35": return 이름.개별약정입금;
                                case "51": return 이름.메모;
                                case "52": return 이름.이수관;
                                case "61": return 이름.예약;
                                case "77": return 이름.재산신탁관리;
                                case "99": return 이름.기타;
                                // An unknown code yields string.Empty, not null, so a caller that
                                // must detect unknown codes has to test for the empty string.
                                default: return string.Empty;
                            }
                        }                      
                    }

                    #endregion
                }

                #endregion

                #region >> 계좌 <<

                /// <summary>
                /// Inside 유형, the unqualified names 코드 and 이름 resolve to the sibling classes
                /// declared in 유형, not to the same-named classes under 거래내역구분 or 이체. That is why
                /// the switch cases below can use them without qualification.
                /// </summary>
                public static class 계좌
                {
                    #region >>> 유형 <<<

                    /// <summary>
                    /// Keeps two parallel account-type schemes: 코드/이름 with eleven types coded "01"
                    /// to "09" plus "31" and "35", and 코드_스크래핑/이름_스크래핑 with ten types coded "01" to
                    /// "10". One code string can mean different types in the two schemes. For
                    /// example, "04" is 신탁 in 코드 but 외화예금 in 코드_스크래핑, so a value has to be read
                    /// with the scheme it came from.
                    /// </summary>
                    public static class 유형
                    {

                        #region >>>> 코드 <<<<
                        /// <summary>
                        /// Each constant has a member of the same name in 이름. 이름.ByAcctTypeId
                        /// converts a code to that name, and ByAcctTypeName below converts the name
                        /// back to the code.
                        /// </summary>
                        public static class 코드
                        {
                            public const string 일반예금 = "01";
                            public const string 정기예금 = "02";
                            public const string 정기적금 = "03";
                            public const string 신탁 = "04";
                            public const string 외화예금 = "05";
                            public const string 원화대출 = "06";
                            public const string 외화대출 = "07";
                            public const string 수익증권 = "08";
                            public const string 어음 = "09";
                            /// <summary>
                            /// 당좌예금 and 골드예금 sit outside the "01" to "09" run.
                            /// 코드_스크래핑.ByAcctTypeCodeScrap and 이름_스크래핑.ByAcctTypeNameScrap match
                            /// their values with the literals "31" and "35", not with these
                            /// constants, so changing either value here leaves those methods
                            /// unchanged.
                            /// </summary>
                            public const string 당좌예금 = "31";
                            public const string 골드예금 = "35";

                            /// <summary>
                            /// Looks up the 코드 value for an account-type name. Matching is exact on
                            /// the whole Korean string with no trimming. A trailing space, an empty
                            /// string, null or any unlisted name falls to the default and returns
                            /// 일반예금 ("01"), so an unknown name cannot be told apart from a real
                            /// 일반예금. Example: "골드예금" returns "35".
                            /// </summary>
                            public static string ByAcctTypeName(string szAcctTypeName)
                            {
                                // The case labels are literal strings equal to the values of the
                                // 이름 constants but not tied to them, so changing a value in 이름
                                // needs the same edit here.
                                switch (szAcctTypeName)
                                {
                                    case "일반예금": return 일반예금;                                     
                                    case "정기예금": return 정기예금;                                     
                                    case "정기적금": return 정기적금;                                     
                                    case "신탁":     return 신탁;                                         
                                    case "외화예금": return 외화예금;                                   
                                    case "원화대출": return 원화대출;                                   
                                    case "외화대출": return 외화대출;                                   
                                    case "수익증권": return 수익증권;                                   
                                    case "어음":     return 어음;                                       
                                    case "당좌예금": return 당좌예금;
                                    case "골드예금": return 골드예금;
                                    default:            return 일반예금;
                                }
                            }

                            /// <summary>
                            /// Matches the input against the 코드 constants and returns another 코드
                            /// constant; only the first three cases return their input. Traced:
                            /// "04" returns "05", "05" returns "06", "06" returns "08", and both
                            /// "07" and "09" return "04". Inputs "08", "31" and "35", null and
                            /// anything unlisted reach the default and get an empty string, whereas
                            /// ByAcctTypeName never returns empty.
                            /// </summary>
                            public static string ByAcctTypeCodeScrap(string szAcctTypeScrapId)
                            {
                                switch (szAcctTypeScrapId)
                                {
                                    case 일반예금:  return 일반예금;                                    
                                    case 정기예금:  return 정기예금;                                    
                                    case 정기적금:  return 정기적금;                                    
                                    case 신탁:      return 외화예금;                                    
                                    case 외화예금:  return 원화대출;                                    
                                    case 원화대출:  return 수익증권;                                    
                                    // Case 외화대출 has no statement of its own and falls through to
                                    // the 어음 case, which C# allows only for an empty case section,
                                    // so both return 신탁 ("04").
                                    case 외화대출:  
                                    case 어음:      return 신탁;
                                    default:        return "";
                                }
                            }
                        }
                        
                        #endregion

                        #region >>>> 코드_스크래핑 <<<<

                        /// <summary>
                        /// A second account-type code set, numbered "01" to "10" without gaps. Its
                        /// values overlap those of 코드 but name different types from "04" on. For
                        /// example, "07" is 신탁 here and 외화대출 in 코드.
                        /// </summary>
                        public static class 코드_스크래핑
                        {
                            public const string 일반예금 = "01";
                            public const string 정기예금 = "02";
                            public const string 정기적금 = "03";
                            public const string 외화예금 = "04";
                            public const string 원화대출 = "05";
                            public const string 펀드     = "06";
                            public const string 신탁     = "07";
                            public const string ISA      = "08";
                            public const string 퇴직연금 = "09";
                            public const string 기타     = "10"; 
                            /// <summary>
                            /// Unqualified names inside 코드_스크래핑 bind to its own members, so both
                            /// the case labels and the results come from this class. Traced: "01"
                            /// and "31" give "01"; "02" and "03" map to themselves; "04" gives 신탁
                            /// "07"; "05" gives 외화예금 "04"; "06" gives 원화대출 "05"; "08" gives 펀드
                            /// "06"; "07", "09" and "35" give 기타 "10". The input "10" itself, null
                            /// and any unknown string fall to the default "01".
                            /// </summary>
                            public static string ByAcctTypeCodeScrap(string szAcctTypeCd)
                            {
                                switch (szAcctTypeCd)
                                {
                                    case 일반예금 : return 일반예금;
                                    // The literal "31" equals 코드.당좌예금's value, so that 코드 value is
                                    // accepted here and mapped like "01". C# rejects two case
                                    // labels with the same constant value at compile time, so a
                                    // new member of this class valued "31" or "35" would clash
                                    // with these literal cases.
                                    case  "31"          : return 일반예금;
                                    case 정기예금 : return 정기예금;
                                    case 정기적금 : return 정기적금;
                                    case 외화예금 : return 신탁    ;
                                    case 원화대출 : return 외화예금;
                                    case 펀드     : return 원화대출;
                                    case 신탁     : return 기타    ;
                                    case ISA      : return 펀드    ;
                                    case 퇴직연금 : return 기타    ;
                                    case  "35"          : return 기타    ;
                                    // The fallback is 일반예금, not an empty string, so callers get
                                    // "01" both for a real 일반예금 and for any unrecognised code,
                                    // including 기타's own "10".
                                    default       : return 일반예금;
                                }
                            }
                        }
                        
                        #endregion

                        #region >>>> 이름 <<<<

                        /// <summary>
                        /// Each value equals its member name, which the literal case labels in
                        /// 코드.ByAcctTypeName depend on.
                        /// </summary>
                        public static class 이름
                        {
                            public const string 일반예금 = "일반예금";
                            public const string 정기예금 = "정기예금";
                            public const string 정기적금 = "정기적금";
                            public const string 신탁 = "신탁";
                            public const string 외화예금 = "외화예금";
                            public const string 원화대출 = "원화대출";
                            public const string 외화대출 = "외화대출";
                            public const string 수익증권 = "수익증권";
                            public const string 어음 = "어음";
                            public const string 당좌예금 = "당좌예금";
                            public const string 골드예금 = "골드예금";

                            /// <summary>
                            /// Looks the code up among the 코드 constants and returns the 이름 member
                            /// of the same name; for example, "09" gives "어음". For the eleven
                            /// listed codes this reverses 코드.ByAcctTypeName. Unlisted codes, "" and
                            /// null give 일반예금, so a name → code → name round trip turns any unknown
                            /// name into "일반예금".
                            /// </summary>
                            public static string ByAcctTypeId(string szAcctTypeId)
                            {
                                switch (szAcctTypeId)
                                {
                                    case 코드.일반예금 : return 이름.일반예금    ;
                                    case 코드.정기예금 : return 이름.정기예금    ;
                                    case 코드.정기적금 : return 이름.정기적금    ;
                                    case 코드.신탁     : return 이름.신탁        ;
                                    case 코드.외화예금 : return 이름.외화예금    ;
                                    case 코드.원화대출 : return 이름.원화대출    ;
                                    case 코드.외화대출 : return 이름.외화대출    ;
                                    case 코드.수익증권 : return 이름.수익증권    ;
                                    case 코드.어음     : return 이름.어음        ;
                                    case 코드.당좌예금 : return 이름.당좌예금    ;
                                    case 코드.골드예금 : return 이름.골드예금    ;
                                    default            : return 이름.일반예금    ;
                                }
                            }
                        }

                        #endregion

                        #region >>>> 이름_스크래핑 <<<<

                        /// <summary>
                        /// Display names for the 코드_스크래핑 set, each valued like its member name. ISA
                        /// is the only Latin-letter value, and C# string comparison is ordinal and
                        /// case-sensitive, so "isa" does not equal it.
                        /// </summary>
                        public static class 이름_스크래핑
                        {
                            public const string 일반예금 = "일반예금";
                            public const string 정기예금 = "정기예금";
                            public const string 정기적금 = "정기적금";
                            public const string 신탁     = "신탁";
                            public const string 외화예금 = "외화예금";
                            public const string 원화대출 = "원화대출";
                            public const string 펀드     = "펀드"    ;
                            public const string ISA      = "ISA"     ;
                            public const string 퇴직연금 = "퇴직연금";
                            public const string 기타     = "기타"    ;

                            /// <summary>
                            /// Most results come from 이름, not from this class. Only 기타 and 펀드
                            /// resolve to 이름_스크래핑's own constants, because the unqualified names
                            /// bind to the enclosing class. The literal cases "31" and "35" accept
                            /// 코드 values as well. An unmatched input returns 이름.일반예금.
                            /// </summary>
                            public static string ByAcctTypeNameScrap(string szAcctTypeCd)
                            {
                                // Traced: "04" returns 이름.신탁, "05" returns 이름.외화예금, "06" returns
                                // 이름.원화대출, "08" returns "펀드", and "07", "09", "31" and "35" return
                                // "기타"; "10" falls to the default. For each listed input, the
                                // returned name belongs to the type that
                                // 코드_스크래핑.ByAcctTypeCodeScrap returns for it, except "31": that
                                // method gives 일반예금, while this one gives 기타.
                                switch (szAcctTypeCd)
                                {
                                    case 코드_스크래핑.일반예금 : return 이름.일반예금 ;
                                    case 코드_스크래핑.정기예금 : return 이름.정기예금 ;
                                    case 코드_스크래핑.정기적금 : return 이름.정기적금 ;
                                    case 코드_스크래핑.외화예금 : return 이름.신탁     ; 
                                    case 코드_스크래핑.원화대출 : return 이름.외화예금 ; 
                                    case 코드_스크래핑.펀드     : return 이름.원화대출 ; 
                                    case 코드_스크래핑.신탁     : return 기타     ; 
                                    case 코드_스크래핑.ISA      : return 펀드     ; 
                                    case 코드_스크래핑.퇴직연금 : return 기타     ; 
                                    case  "31"                  : return 기타     ; 
                                    case  "35"                  : return 기타     ; 
                                    default                     : return 이름.일반예금 ;
                                }
                            }
                        }

                        #endregion
                    }

                    #endregion

                    #region >>> 통화 <<<

                    /// <summary>
                    /// Currency codes written in the ISO 4217 three-letter form.
                    /// </summary>
                    public static class 통화
                    {
                        public static class 코드
                        {
                            public const string KRW = "KRW";
                        }
                    }
                    #endregion
                }
                #endregion

                #region >> 이체 <<

                public static class 이체
                {
                    #region >>> 처리상태 <<<

                    /// <summary>
                    /// Keeps transfer processing states as two classes with the same member names:
                    /// 이름 for display text and 코드 for two-digit codes. No method here converts
                    /// between them, so a caller pairs them by member name. For example, 반려 is "반려"
                    /// in 이름 and "06" in 코드.
                    /// </summary>
                    public static class 처리상태
                    {
                        #region >>>> 이름 <<<<
                        public static class 이름
                        {
                            public const string 처리전 = "처리전";
                            public const string 처리중 = "처리중";
                            public const string 정상처리 = "정상처리";
                            public const string 처리오류 = "처리오류";
                            public const string 반려 = "반려";
                            public const string 삭제 = "삭제";
                            public const string 미확인 = "미확인";
                            public const string 집금취소 = "집금취소";
                        }
                        #endregion

                        #region >>>> 코드 <<<<
                        /// <summary>
                        /// Codes are compared as strings, not numbers, so "2" does not match 정상처리's
                        /// "02". The values are not contiguous: after "03" come "06", "09", "90"
                        /// and "91".
                        /// </summary>
                        public static class 코드
                        {
                            public const string 처리전 = "00";
                            public const string 처리중 = "01";
                            public const string 정상처리 = "02";
                            public const string 처리오류 = "03";
                            public const string 반려 = "06";
                            public const string 삭제 = "09";
                            public const string 미확인 = "90";
                            public const string 집금취소 = "91";
                        }
                        #endregion
                    }
                    #endregion

                }
                #endregion
            }
            #endregion

            #region > CLIENT_GBN <
            /// <summary>
            /// 고객구분(CLIENT_GBN).
            /// </summary>
            public static class CLIENT_GBN 
            {
                /// <summary>
                /// These four values equal the same-named members of 사업자.유형.코드. That class also has
                /// 외국인 "13", which has no member here.
                /// </summary>
                public const string 법인사업자 = "01";
                public const string 개인사업자 = "11";
                public const string 개인 = "12";
                public const string 기타 = "99";
            }
            #endregion

            #region > CLIENT_SUSPENSION_CANCEL_GBN <
            /// <summary>
            /// 정지 또는 해지여부(CLIENT_SUSPENSION_CANCEL_GBN).
            /// </summary>
            public static class CLIENT_SUSPENSION_CANCEL_GBN
            {
                /// <summary>
                /// Single-character flags; a padded value such as "00" or " 0" matches none of
                /// them.
                /// </summary>
                public const string 해당없음 = "0";
                public const string 취소 = "1";
                public const string 해제 = "2";
            }
            #endregion

            #region > CLIENT_SUSPENSION_STATUS <
            /// <summary>
            /// 정지 상태(CLIENT_SUSPENSION_STATUS).
            /// </summary>
            public static class CLIENT_SUSPENSION_STATUS
            {
                public const string 정상 = "0";
                public const string 정지 = "1";
            }
            #endregion

            #region > IFX_BCASFILE_GBN <
            /// <summary>
            /// BCAS 파일구분(IFX_BCASFILE_GBN).
            /// </summary>
            public static class IFX_BCASFILE_GBN
            {
                /// <summary>
                /// Two-letter upper-case file-kind codes. C# string comparison is case-sensitive,
                /// so "dn" does not equal 승인내역.
                /// </summary>
                public const string 승인내역 = "DN";
                public const string 국내매입내역 = "LC";
                public const string 국제매입내역 = "IC";
                public const string 청구내역 = "MI";
                public const string 과세유형내역 = "AT";
            }
            #endregion

            #region > SCHEDULE_SERVICE_ID <

            /// <summary>
            /// Eight-character scheduled-service ids. The ids in each region share a two-character
            /// prefix: "01" for 은행, 공과금 and 전자결제, "02" for 카드, "90" for 기타, "11" for 펌뱅킹 and "03"
            /// for 증권, while the RCMS region mixes "91", "02" and "99". Numbers are not assigned in
            /// declaration order (은행_일자별잔액조회_대출 is "01S00042", set between "01S00005" and
            /// "01S00007"). Before adding an id, check the whole class for its value: two names
            /// with one value cannot both be case labels in one switch.
            /// </summary>
            public static class SCHEDULE_SERVICE_ID
            {

                #region >> 은행 <<

                public const string 은행_전계좌잔액조회 = "01S00001";

                public const string 은행_계좌거래내역_자유입출금 = "01S00002";

                public const string 은행_계좌거래내역_외화예금 = "01S00003";

                public const string 은행_일자별잔액조회 = "01S00004";

                public const string 은행_일자별잔액조회_맞춤 = "01S00005";

                public const string 은행_일자별잔액조회_대출 = "01S00042";

                public const string 은행_계좌거래내역_정기예적금 = "01S00007";

                public const string 은행_계좌거래내역_신탁 = "01S00008";

                public const string 은행_계좌거래내역_수익증권 = "01S00009";

                public const string 은행_계좌거래내역_원화대출 = "01S00010";

                /// <summary>
                /// One of two 은행 ids whose third character is not "S": this one uses "A", and
                /// 은행_가상계좌거래내역조회 uses "R". That id differs from 은행_가상계좌거래내역_타행 "01S00023" only in
                /// this character, so the two cannot be told apart by their digits alone.
                /// </summary>
                public const string 은행_수취인성명조회 = "01A00011";

                public const string 은행_대량이체처리결과조회 = "01S00013";

                public const string 은행_이체내역조회_당행 = "01S00014";

                public const string 은행_이체내역조회_타행 = "01S00015";

                public const string 은행_가상계좌거래내역 = "01S00021";

                public const string 은행_가상계좌거래내역조회 = "01R00023";

                public const string 은행_가상계좌거래내역_타행 = "01S00023";

                public const string 은행_집금처리결과조회 = "01S00031";

                public const string 은행_집금대행거래내역조회 = "01S00032";

                public const string 은행_집금대행결과조회 = "01S00033";

                public const string 은행_자동집금결과조회 = "01S00043";

                public const string 은행_보관어음거래내역조회 = "01S00034";

                public const string 은행_대량해외송금신청처리결과조회 = "01S00035";

                public const string 은행_대량해외송금실행처리결과조회 = "01S00036";
                
                public const string 은행_보관어음거래내역조회_타행 = "01S00037";
                
                public const string 은행_보관어음계좌보유현황_타행 = "01S00038";

                public const string 은행_본지사계좌거래내역_자유입출금 = "01S00041";

                public const string 은행_무역외계산서 = "01S00045";

                public const string 은행_본지사계좌이체처리결과조회 = "01S00044";

                public const string 은행_원천징수내역조회 = "01S00046";

                public const string 은행_공채내역조회 = "01S00047";

                public const string 은행_제로페이_승인내역조회 = "01S00048";

                public const string 은행_서울시복지재단_계좌명세조회 = "01S00049";

                public const string 은행_서울시복지재단_계좌거래내역조회 = "01S00050";

                public const string 은행_서울시복지재단_해지내역조회 = "01S00051";

                public const string 은행_서울시복지재단_해지예상조회 = "01S00052";

                public const string 은행_서울시복지재단_월별계좌명세조회 = "01S00053";

                public const string 은행_제로페이_사용자정보조회 = "01S00054";


                #endregion

                #region >>은행 - 공과금<<

                /// <summary>
                /// 공과금 ids use the "01S002xx" block, apart from the 은행 ids, though both share the
                /// "01" prefix.
                /// </summary>
                public const string 공과금_관세납부내역조회 = "01S00206";

                public const string 공과금_관세처리결과조회 = "01S00207";

                #endregion

                #region >>은행 - 전자결제<<


                #region >>>>구매<<<<

                /// <summary>
                /// 전자결제 ids use the "01S001xx" block, and the cross-bank and integrated lookups
                /// further down use "01S004xx".
                /// </summary>
                public const string 전자결제_구매_전자방식외담대협력업체조회 = "01S00108";

                public const string 전자결제_구매_전자방식외담대구매내역처리결과조회 = "01S00109";

                public const string 전자결제_구매_전자방식외담대구매내역조회 = "01S00110";

                public const string 전자결제_구매_구매론협력업체조회 = "01S00113";

                public const string 전자결제_구매_구매론구매내역처리결과조회 = "01S00114";

                public const string 전자결제_구매_구매팩토링구매내역처리결과조회 = "01S00115";

                public const string 전자결제_구매_전자어음발행처리결과조회 = "01S00130";

                public const string 전자결제_구매_전자어음발행내역조회 = "01S00150";

                #endregion

                #region >>>>판매<<<<

                public const string 전자결제_판매_전자방식외담대판매내역조회 = "01S00131";

                public const string 전자결제_판매_구매론판매내역조회 = "01S00132";

                /// <summary>
                /// Despite the 구매 in its name, this constant is declared in the 판매 region, as are
                /// several other 구매-named ids below. All of them are still "01S001xx" values, so
                /// the region gives them no separate value range.
                /// </summary>
                public const string 전자결제_구매_전자어음수취내역조회 = "01S00133";

                public const string 전자결제_구매_전자어음수취내역배서정보조회 = "01S00134";

                public const string 전자결제_판매_전자어음수취내역조회 = "01S00135";

                public const string 전자결제_판매_전자어음수취내역배서정보조회 = "01S00136";

                public const string 전자결제_판매_전자채권채권보관총괄조회 = "01S00137";

                public const string 전자결제_구매_구매팩토링협력업체조회 = "01S00139";

                public const string 전자결제_구매_미래채권발주내역조회 = "01S00140";

                public const string 전자결제_판매_전자방식외담대할인내역조회 = "01S00141";

                public const string 전자결제_판매_구매론할인내역조회 = "01S00142";

                public const string 전자결제_판매_구매팩토링판매내역조회 = "01S00143";

                public const string 전자결제_판매_구매팩토링할인내역조회 = "01S00144";

                public const string 전자결제_판매_미래채권발주내역조회 = "01S00145";

                public const string 전자결제_판매_미래채권발주할인내역조회 = "01S00146";

                public const string 전자결제_판매_원구매카드판매내역조회 = "01S00147";

                public const string 전자결제_판매_판매론판매내역처리결과조회 = "01S00127";

                public const string 전자결제_판매_원구매카드할인내역조회 = "01S00148";

                public const string 전자결제_판매_환어음추심의뢰내역조회 = "01S00149";

                public const string 전자결제_판매_판매내역조회_타행 = "01S00401";

                public const string 전자결제_통합_판매내역통합조회 = "01S00402";

                public const string 전자결제_통합_UNOTE_전자어음통합조회 = "01S00410";

                public const string 전자결제_구매_신한동반성장론구매내역처리결과조회 = "01S00151";

                public const string 전자결제_판매_신한동반외담대판매내역조회 = "01S00153";

                #endregion
                #endregion


                #region >> 카드 <<

                public const string 카드_등록카드조회 = "02S00000";

                public const string 카드_승인내역조회 = "02S00001";

                public const string 카드_청구내역조회 = "02S00002";

                public const string 카드_이용내역조회 = "02S00004";

                public const string 카드_사용한도조회 = "02S00005";

                public const string 카드_BCAS_승인매입청구내역조회 = "02S00101";

                #endregion

                #region >> 기타 <<

                /// <summary>
                /// As in 은행, the third character varies here: most ids use "90S", and two use
                /// "90A". 기타_기업부가정보_휴폐업정보 "90S00001" and 기타_기업부가정보_일반거래처휴폐업정보 "90A00001" differ
                /// only in that letter.
                /// </summary>
                public const string 기타_기업부가정보_휴폐업정보 = "90S00001";

                public const string 기타_기업부가정보_일반거래처휴폐업정보 = "90A00001";

                public const string 기타_기업부가정보_일반거래처휴폐업정보_실시간 = "90A00002";

                public const string 기타_기업부가정보_당좌거래정지정보 = "90S00002";

                public const string 기타_환율정보 = "90S00101";

                public const string 기타_비고시_환율정보 = "90S00102";

                public const string 기타_일일지표정보 = "90S00111";

                public const string 기타_유가증권_일일지표정보 = "90S00112";

                public const string 기타_알림서비스설정 = "90S00121";

                public const string 기타_전자세금계산서_목록조회 = "90S00011";

                public const string 기타_현금영수증_매입내역조회 = "90S00021";

                public const string 기타_가맹점매출관리_승인내역조회 = "90S00031";

                public const string 기타_가맹점매출관리_매입내역조회 = "90S00032";

                public const string 기타_가맹점매출관리_입금내역조회 = "90S00033";

                public const string 기타_가맹점매출관리_가맹점목록조회 = "90S00035";

                /// <summary>
                /// Lacks the 기타_ prefix its neighbours have, yet its value "90S00034" lies within
                /// the 가맹점매출관리 block "90S00031" to "90S00035", so a search by name prefix misses
                /// it.
                /// </summary>
                public const string 가맹점매출관리_입금누락_PUSH서비스 = "90S00034";

                public const string 기타_모바일CMS = "90S00122";

                public const string 기타_로그데이터정리 = "90S00123";

                #endregion

                #region >> 펌뱅킹 <<

                #region >>>> 은행 <<<<

                /// <summary>
                /// Firm-banking ids use prefix "11S". The 은행 sub-group uses "0001x" and "0003x" and
                /// the P2P sub-group "0002x", so "11S00021" to "11S00025" all belong to P2P.
                /// </summary>
                public const string 펌뱅킹_은행_건별이체처리결과조회 = "11S00011";

                public const string 펌뱅킹_은행_이체집계 = "11S00012";

                public const string 펌뱅킹_은행_예약집금실행 = "11S00031";

                public const string 펌뱅킹_은행_집금처리결과조회 = "11S00032";
                #endregion

                #region >>>> P2P <<<<

                public const string 펌뱅킹_P2P_입금통지내역조회 = "11S00021";

                public const string 펌뱅킹_P2P_입금취소통지내역조회 = "11S00025";

                public const string 펌뱅킹_P2P_대출금입금통지내역조회 = "11S00022";

                public const string 펌뱅킹_P2P_원리금지급통지내역조회 = "11S00023";

                public const string 펌뱅킹_P2P_원리금지급처리결과조회 = "11S00024";
                #endregion

                #endregion

                #region >> 증권 <<

                public const string 증권_등록계좌 = "03S00001";

                public const string 증권_계좌거래내역 = "03S00002";

                public const string 증권_일자별잔액조회 = "03S00003";

                public const string 증권_집금처리결과조회 = "03S00004";

                #endregion

                #region >> RCMS <<
                /// <summary>
                /// The constants in this region do not all carry the RCMS prefix. Five card ids use
                /// the "02SC" form: they start like the 카드 region's "02S" ids but have "C" where
                /// those have "0", so a prefix test on "02S" matches both kinds.
                /// </summary>
                public const string RCMS_사업비지급이체등록 = "91A00001";

                public const string KSNET_카드목록조회 = "02SC0000";

                public const string KSNET_카드승인내역조회 = "02SC0001";

                public const string KSNET_카드청구내역조회 = "02SC0002";

                public const string KSNET_카드이용내역조회 = "02SC0003";

                public const string KSNET_카드한도조회 = "02SC0004";

                /// <summary>
                /// The 등록금 ids and 금융데이터동기화처리 share the "99A" prefix and run "00001" to "00005" in
                /// declaration order.
                /// </summary>
                public const string RCMS_등록금납부대상등록 = "99A00001";

                public const string RCMS_등록금수납일별집계 = "99A00002";

                public const string RCMS_등록금납부결과조회 = "99A00003";

                public const string RCMS_등록금납부대상조회 = "99A00004";

                public const string RCMS_금융데이터동기화처리 = "99A00005";
                #endregion

            }
            #endregion

            #region > SCHEDULE_SERVICE_SCREEN <
            /// <summary>
            /// Values are Latin-letter identifiers, not display text, and comparisons are
            /// case-sensitive, so "scheduleServiceConfig" would not match 설정.
            /// </summary>
            public static class SCHEDULE_SERVICE_SCREEN
            {
                public const string 설정 = "ScheduleServiceConfig";
                public const string 상세설정 = "ScheduleServiceObjectConfig";
                public const string 설정뷰어 = "SchedulerConfigViewer";
                public const string 외부ERP설정 = "GERPConfigViewer";
            }
            #endregion

            #region > SCHEDULE_SERVICE_STATUS <
            /// <summary>
            /// Each status value equals its member name, so the Korean word itself is what gets
            /// compared.
            /// </summary>
            public static class SCHEDULE_SERVICE_STATUS
            {
                public const string 사용 = "사용";
                public const string 중지 = "중지";
                public const string 미설정 = "미설정";
            }
            #endregion

            #region > SCHEDULE_SERVICE_STATUS_MESSAGE <
            /// <summary>
            /// Unlike the statuses above, these values are whole message sentences. 정상동작중's value
            /// "정상동작" differs from its member name, so compare against the constant rather than
            /// typing the member name as text.
            /// </summary>
            public static class SCHEDULE_SERVICE_STATUS_MESSAGE
            {
                public const string 정상동작중 = "정상동작";
                public const string 인증서갱신필요 = "인증서 갱신이 필요합니다.";
                public const string 사용권한없음 = "사용권한이 없습니다.";
                public const string 이용자비밀번호설정필요 = "이용자비밀번호 설정이 필요합니다.";
            }
            #endregion

            #region > SS_SID <

            #region >> 은행 <<

            #region >> 법인 <<

            /// <summary>
            /// SID values for banking, card and tax services, grouped by the SID numbers in their
            /// summaries. Values repeat across groups: "20", "22", "23" and "24" occur in both the
            /// 은행법인 and 카드법인 groups, and "01" to "04" in both 은행개인 and 카드개인. A SID therefore means
            /// something only together with its group, and one switch cannot list constants from
            /// two groups that share a value. Lengths vary too: most are two characters, the 국세청
            /// ones four, and 기업공용_휴폐업과세유형조회 three.
            /// </summary>
            public static class SS_SID
            {

                #region >>> 일반 <<<
                /// <summary>
                /// 기업뱅킹 SID(01):전계좌조회.
                /// </summary>
                public const string 은행법인_일반_전계좌조회 = "20";

                /// <summary>
                /// 기업뱅킹 SID(01):잔액조회.
                /// </summary>
                public const string 은행법인_일반_잔액조회 = "21";

                /// <summary>
                /// 기업뱅킹 SID(01):거래내역조회.
                /// </summary>
                public const string 은행법인_일반_거래내역조회 = "22";

                /// <summary>
                /// 기업뱅킹 SID(01):이체.
                /// </summary>
                public const string 은행법인_일반_이체 = "23";

                /// <summary>
                /// 기업뱅킹 SID(01):이체결과조회.
                /// </summary>
                public const string 은행법인_일반_이체결과조회 = "24";
                #endregion

                #region >>> 간편 <<<
                /// <summary>
                /// 기업뱅킹 SID(01)-간편:잔액조회.
                /// </summary>
                public const string 은행법인_간편_잔액조회 = "31";

                /// <summary>
                /// 기업뱅킹 SID(01)-간편:거래내역조회.
                /// </summary>
                public const string 은행법인_간편_거래내역조회 = "32";
                #endregion
                #endregion

                #region >> 개인 <<

                #region >>> 일반 <<<
                /// <summary>
                /// 인터넷뱅킹 SID(02):잔액조회.
                /// </summary>
                public const string 은행개인_일반_잔액조회 = "01";

                /// <summary>
                /// 인터넷뱅킹 SID(02):거래내역조회.
                /// </summary>
                public const string 은행개인_일반_거래내역조회 = "02";

                /// <summary>
                /// 인터넷뱅킹 SID(02):이체.
                /// </summary>
                public const string 은행개인_일반_이체 = "03";

                /// <summary>
                /// 인터넷뱅킹 SID(02):이체결과조회.
                /// </summary>
                public const string 은행개인_일반_이체결과조회 = "04";

                /// <summary>
                /// 인터넷뱅킹 SID(02):전계좌조회.
                /// </summary>
                public const string 은행개인_일반_전계좌조회 = "05";
                #endregion
                #endregion

                #endregion

                #region >> 카드 <<

                #region >>> 법인 <<<

                /// <summary>
                /// 카드 SID(03):카드정보조회.
                /// </summary>
                public const string 카드법인_카드정보조회 = "20";

                /// <summary>
                /// 카드 SID(03):결제금액조회.
                /// </summary>
                public const string 카드법인_결제금액조회 = "22";

                /// <summary>
                /// 카드 SID(03):사용내역조회.
                /// </summary>
                public const string 카드법인_사용내역조회 = "23";

                /// <summary>
                /// 카드 SID(03):이용한도조회.
                /// </summary>
                public const string 카드법인_이용한도조회 = "24";

                /// <summary>
                /// 카드 SID(03):승인내역조회.
                /// </summary>
                public const string 카드법인_승인내역조회 = "25";

                /// <summary>
                /// 카드 SID(03):청구서조회.
                /// </summary>
                public const string 카드법인_청구서조회 = "35";

                /// <summary>
                /// 카드 SID(03):이용내역조회.
                /// </summary>
                public const string 카드법인_이용내역조회 = "36";
                #endregion

                #region >>> 개인 <<<

                /// <summary>
                /// 인터넷카드 SID(04):카드정보조회.
                /// </summary>
                public const string 카드개인_카드정보조회 = "01";

                /// <summary>
                /// 인터넷카드 SID(04):결제금액조회.
                /// </summary>
                public const string 카드개인_결제금액조회 = "02";

                /// <summary>
                /// 인터넷카드 SID(04):사용내역조회.
                /// </summary>
                public const string 카드개인_사용내역조회 = "03";

                /// <summary>
                /// 인터넷카드 SID(04):승인내역조회.
                /// </summary>
                public const string 카드개인_승인내역조회 = "04";

                /// <summary>
                /// 인터넷카드 SID(04):현금서비스이체.
                /// </summary>
                public const string 카드개인_현금서비스이체 = "05";

                /// <summary>
                /// 인터넷카드 SID(04):카드론현황조회.
                /// </summary>
                public const string 카드개인_카드론현황조회 = "06";
                #endregion

                #endregion

                #region >> 공통/국세청 <<

                /// <summary>
                /// 국세청(11): 과세유형조회(실시간).
                /// </summary>
                public const string 금융컨텐츠공통_국세청_과세유형 = "0700";

                /// <summary>
                /// 국세청(11): 전자세금계산서조회(실시간).
                /// </summary>
                public const string 금융컨텐츠공통_국세청_전자세금계산서 = "0701";

                /// <summary>
                ///  현금영수증조회(실시간).
                /// </summary>
                public const string 금융컨텐츠공통_국세청_현금영수증 = "0211";

                /// <summary>
                /// 국세청(11): 과세유형 휴폐업조회.
                /// </summary>
                public const string 기업공용_휴폐업과세유형조회 = "001";
                #endregion
            }
            #endregion

            #region > SYS_DB_VER_TYPE <
            /// <summary>
            /// Two-digit codes selecting a database variant; any other string matches none of the
            /// three members.
            /// </summary>
            public static class SYS_DB_VER_TYPE
            {
                public const string 일반 = "00";
                public const string 파워CMS = "01";
                public const string 비즈파트너 = "02";
            }
            #endregion

            #region > 공통_계좌통합조회_보기형식코드 <

            /// <summary>
            /// Despite the 코드 suffix, the values are the display words themselves. They equal those
            /// in 공통_카드보유현황조회_보기형식코드, so a value alone does not show which screen set it.
            /// </summary>
            public static class 공통_계좌통합조회_보기형식코드
            {
                public const string 표준_일반 = "일반";
                public const string 표준_계열사별 = "계열사별";
            }
            #endregion

            #region > 공통_예금거래내역조회_엑셀형식코드 <

            /// <summary>
            /// Values include parentheses and must match exactly, for example "기본(합계포함)". 표준_IPLUS
            /// is stored as "IPlus", so the member name's upper-case spelling is not the value.
            /// </summary>
            public static class 공통_예금거래내역조회_엑셀형식코드
            {
                public const string 표준_기본_합계불포함 = "기본(합계불포함)";
                public const string 표준_기본_합계포함 = "기본(합계포함)";
                public const string 표준_IPLUS = "IPlus";
            }
            #endregion

            #region > 공통_자금현황보고서_보기형식 <
            /// <summary>
            /// Holds the same words as the 계좌별 and 은행별 members of 보기구분, which stores them as "2"
            /// and "3"; this class keeps the text form.
            /// </summary>
            public static class 공통_자금현황보고서_보기형식
            {
                public const string 계좌별 = "계좌별";
                public const string 은행별 = "은행별";
            }
            #endregion

            #region > 공통_집금모계좌메모_기본값코드 <
            /// <summary>
            /// 통합이체 자동집금 모계좌 메모 기본값 코드를 정의한 struct.
            /// </summary>
            public static class 공통_집금모계좌메모_기본값코드
            {
                /// <summary>
                /// 자계좌의 예금주명.
                /// </summary>
                public const string 표준_예금주 = "자계좌예금주명";
                /// <summary>
                /// 자계좌의 별칭.
                /// </summary>
                public const string 표준_별칭 = "자계좌별칭";
                /// <summary>
                /// 자계좌의 계좌번호.
                /// </summary>
                public const string 표준_계좌번호 = "자계좌계좌번호";
            }
            #endregion

            #region > 공통_카드보유현황조회_보기형식코드 <

            public static class 공통_카드보유현황조회_보기형식코드
            {
                public const string 표준_일반 = "일반";
                public const string 표준_계열사별 = "계열사별";
            }
            #endregion

            #region > 구매내역_처리결과코드 <
            public static class 구매내역_처리결과코드
            {
                public const string 정상 = "01";
                public const string 미처리 = "02";
                public const string 오류 = "99";
            }
            #endregion

            #region > 그룹 <
            /// <summary>
            /// 그룹의 유형을 정의한 static class.
            /// </summary>
            public static class 그룹
            {
                #region >> 유형 <<

                /// <summary>
                /// Two name/code pairs: 기업별_이름 with 기업별_코드, and 이름 with 코드. In each pair, a name
                /// class holds display words and a code class holds two-digit codes.
                /// </summary>
                public static class 유형
                {
                    #region >>> 기업별_이름 <<<

                    public static class 기업별_이름
                    {
                        public const string 거래처 = "거래처";
                        public const string 계정과목 = "계정과목";
                    }
                    #endregion

                    #region >>> 기업별_코드 <<<

                    public static class 기업별_코드
                    {
                        public const string 거래처 = "01";
                        public const string 계정과목 = "02";
                    }
                    #endregion

                    #region >>> 이름 <<<

                    public static class 이름
                    {
                        public const string 은행 = "은행";
                        public const string 카드 = "카드";
                        public const string 증권 = "증권";
                        public const string 보험 = "보험";
                        public const string 기타 = "기타";

                        public const string 펌뱅킹은행 = "펌뱅킹은행";
                        public const string 펌뱅킹카드 = "펌뱅킹카드";
                        public const string 펌뱅킹증권 = "펌뱅킹증권";
                        public const string 펌뱅킹보험 = "펌뱅킹보험";
                    }
                    #endregion

                    #region >>> 코드 <<<

                    /// <summary>
                    /// Unlike the other name/code pairs, the member names here differ for two
                    /// entries: 이름.은행 matches 코드.은행계좌, and 이름.펌뱅킹은행 matches 코드.펌뱅킹은행계좌, so pairing
                    /// by member name fails for those two.
                    /// </summary>
                    public static class 코드
                    {
                        public const string 은행계좌 = "01";
                        public const string 카드 = "02";
                        public const string 증권 = "03";
                        public const string 보험 = "04";
                        public const string 기타 = "99";

                        /// <summary>
                        /// Each firm-banking code is its base code plus 10: 은행계좌 "01" → "11", 카드
                        /// "02" → "12", 증권 "03" → "13", 보험 "04" → "14". 기타 "99" has no firm-banking
                        /// counterpart.
                        /// </summary>
                        public const string 펌뱅킹은행계좌 = "11";
                        public const string 펌뱅킹카드 = "12";
                        public const string 펌뱅킹증권 = "13";
                        public const string 펌뱅킹보험 = "14";
                    }
                    #endregion
                }
                #endregion
            }
            #endregion

            #region > 당행채널 <
            public static class 당행채널
            {
                public const string 본거래 ="E5";
                public const string 관계사거래 ="E2";

            }
            #endregion

            #region > 맞춤_예금거래내역_보기형식 <

            public static class 맞춤_예금거래내역_보기형식
            {
                public const string 표준_일반 = "기본";
                public const string 볼륨_내용별 = "볼륨(내용별)";
            }
            #endregion

            #region > 맞춤_예금거래내역_보기형식코드 <

            /// <summary>
            /// Pairs with 맞춤_예금거래내역_보기형식 by member name: 표준_일반 is "기본" there and "0000" here, and
            /// 볼륨_내용별 is "볼륨(내용별)" there and "0100" here.
            /// </summary>
            public static class 맞춤_예금거래내역_보기형식코드
            {
                public const string 표준_일반 = "0000";
                public const string 볼륨_내용별 = "0100";
            }
            #endregion

            #region > 보관어음_거래구분코드 <
            /// <summary>
            /// 보관어음_거래구분코드 정의하는 struct.
            /// </summary>
            public static class 보관어음_거래구분코드
            {
                public const string 수탁 = "1";
                public const string 지급 = "2";
            }
            #endregion
            #region > 보관어음_어음구분코드 <
            /// <summary>
            /// 보관어음_어음구분코드 정의하는 struct.
            /// </summary>
            public static class 보관어음_어음구분코드
            {
                /// <summary>
                /// 미분류 "0" is declared last but has the lowest value, and 기타어음 is "9", so the
                /// defined codes are "0" to "4" and "9".
                /// </summary>
                public const string 당좌어음 = "1";
                public const string 약속어음 = "2";
                public const string 가계어음 = "3";
                public const string 표지어음 = "4";
                public const string 기타어음 = "9";
                public const string 미분류 = "0";
            }
            #endregion


            #region > 보기구분 <
            /// <summary>
            /// Single-digit codes whose member names match the text values of 공통_계좌통합조회_보기형식코드 (일반,
            /// 계열사별) and 공통_자금현황보고서_보기형식 (계좌별, 은행별). No method here converts between the text and
            /// these digits.
            /// </summary>
            public static class 보기구분
            {
                public const string 일반 = "0";
                public const string 계열사별 = "1";
                public const string 계좌별 = "2";
                public const string 은행별 = "3";
            }
            #endregion

            #region > 사업자 <

            /// <summary>
            /// Each group below pairs an 이름 class of display words with a 코드 class keyed by the
            /// same member names.
            /// </summary>
            public static class 사업자
            {
                #region >> 과세유형 <<

                public static class 과세유형
                {
                    #region >>> 이름 <<<

                    public static class 이름
                    {
                        public const string 일반 = "일반";
                        public const string 간이 = "간이";
                        public const string 면세 = "면세";
                        public const string 휴업 = "휴업";
                        public const string 폐업 = "폐업";
                        public const string 비영리 = "비영리";
                        public const string 간이_세금계산서발급사업자 = "간이(세금계산서발급사업자)";
                        public const string 미등록 = "미등록";
                    }
                    #endregion

                    #region >>> 코드 <<<

                    public static class 코드
                    {
                        public const string 일반 = "01";
                        public const string 간이 = "02";
                        public const string 면세 = "03";
                        public const string 휴업 = "04";
                        public const string 폐업 = "05";
                        public const string 비영리 = "06";
                        public const string 간이_세금계산서발급사업자 = "07";
                        public const string 미등록 = "99";
                    }
                    #endregion
                }
                #endregion

                #region >> 과세유형휴폐업 <<

                /// <summary>
                /// Uses the same names as 과세유형 but different codes from "04" on. Here 휴업 is "05"
                /// (there "04"), 폐업 "06" ("05"), 비영리 "04" ("06") and 미등록 "09" ("99"), and "99" here
                /// means 오류. Reading a code with the wrong class silently gives another type: "04"
                /// is 휴업 in 과세유형 but 비영리 here.
                /// </summary>
                public static class 과세유형휴폐업
                {
                    #region >>> 이름 <<<

                    public static class 이름
                    {
                        public const string 일반 = "일반";
                        public const string 간이 = "간이";
                        public const string 면세 = "면세";
                        public const string 비영리 = "비영리";
                        public const string 휴업 = "휴업";
                        public const string 폐업 = "폐업";
                        public const string 간이_세금계산서발급사업자 = "간이(세금계산서발급사업자)";
                        public const string 미등록 = "미등록";
                        public const string 오류 = "오류";
                    }

                    #endregion

                    #region >>> 코드 <<<

                    public static class 코드
                    {
                        public const string 일반 = "01";
                        public const string 간이 = "02";
                        public const string 면세 = "03";
                        public const string 비영리 = "04";
                        public const string 휴업 = "05";
                        public const string 폐업 = "06";
                        public const string 간이_세금계산서발급사업자 = "07";
                        public const string 미등록 = "09";
                        /// <summary>
                        /// 변동없음 has no member in the sibling 이름 class, so no display-name constant
                        /// exists for "90".
                        /// </summary>
                        public const string 변동없음 = "90";
                        public const string 오류 = "99";
                    }

                    #endregion
                }
                #endregion

                #region >> 유형 <<

                public static class 유형
                {
                    #region >>> 이름 <<<

                    public static class 이름
                    {
                        public const string 법인사업자 = "법인사업자";
                        public const string 개인사업자 = "개인사업자";
                        public const string 개인 = "개인";
                        public const string 외국인 = "외국인";
                        public const string 기타 = "기타";
                    }

                    #endregion

                    #region >>> 코드 <<<

                    public static class 코드
                    {
                        public const string 법인사업자 = "01";
                        public const string 개인사업자 = "11";
                        public const string 개인 = "12";
                        public const string 외국인 = "13";
                        public const string 기타 = "99";
                    }
                    #endregion
                }
                #endregion
            }
            #endregion

            #region > 서버로그_고객식별번호 <
            /// <summary>
            /// 서버로그_고객식별번호 정의하는 struct.
            /// </summary>
            public static class 서버로그_고객식별번호
            {
                public const string 기타 = "0000000000";
            }
            #endregion

            #region > 서버로그_구분 <
            public static class 서버로그_구분
            {
                public const string 기업아이디 = "1";
                public const string 사업자번호 = "2";
                public const string 기타 = "9";
            }
            #endregion

            #region > 서버로그_전송구분 <
            public static class 서버로그_전송구분
            {
                public const string 메뉴카운트로그 = "1";
                public const string 에러로그 = "2";
            }
            #endregion

            #region > 서버에러로그_구분 <
            /// <summary>
            /// Six-character category codes built as "IBE" plus three digits, with ETC at "IBE999".
            /// The Latin member names are not derived from the values, so a new category needs an
            /// explicit value.
            /// </summary>
            public static class 서버에러로그_구분
            {
                public const string COMMON = "IBE000";
                public const string CONTROL = "IBE002";
                public const string CRYPTO = "IBE003";
                public const string DATABASE = "IBE004";
                public const string GLOBAL = "IBE005";
                public const string NET = "IBE006";
                public const string SCREEN = "IBE007";
                public const string SERVICE = "IBE008";
                public const string SCHEDULER = "IBE009";
                public const string ETC = "IBE999";
            }
            #endregion

            #region > 수기입력_업무코드 <
            /// <summary>
            /// Each value equals its member name, so the name string itself is the business code.
            /// Renaming a member while keeping its value leaves comparisons unchanged.
            /// </summary>
            public static class 수기입력_업무코드
            {
                /// <summary>
                /// 일일출납현황_예금.
                /// </summary>
                public const string 일일출납현황_예금 = "일일출납현황_예금";
                /// <summary>
                /// 거래현황_그룹별_조건설정.
                /// </summary>
                public const string 거래현황_그룹별_조건설정 = "거래현황_그룹별_조건설정";
                /// <summary>
                /// SWIFT MT940 거래내역에 대한 메세지순번.
                /// </summary>
                public const string SWIFT_MT940_거래내역_메세지순번 = "SWIFT_MT940_거래내역_메세지순번";
            }
            #endregion

            #region > 수기입력_업무코드_항목명 <

            public static class 수기입력_업무코드_항목명
            {
                public const string 비고 = "비고";
                public const string 표시구분 = "표시구분";
            }
            #endregion

            #region > 알림유형 <
            /// <summary>
            /// 알림유형 코드입니다.
            /// </summary>
            public static class 알림유형
            {
                /// <summary>
                /// 알림 결재현황.
                /// </summary>
                public const string 결재 = "00";
                /// <summary>
                /// 알림 계좌잔액정보.
                /// </summary>
                public const string 계좌잔액 = "01";
                /// <summary>
                /// 알림 환율정보.
                /// </summary>
                public const string 환율 = "02";
            }
            #endregion

            #region > 온라인뱅킹 <

            public static class 온라인뱅킹
            {
                #region >> 보안카드 <<

                public static class 보안카드
                {
                    #region >>> 유형 <<<

                    public static class 유형
                    {
                        #region >>>> 코드 <<<<

                        /// <summary>
                        /// Values are pipe-separated fields, and member names are built from them:
                        /// the letter, the first digit, then each later digit padded with a leading
                        /// 0, so "H|4|5|7" is H40507. H30507_H40506 joins two such values with
                        /// another "|", giving eight fields, so code that splits on '|' sees both
                        /// codes in one value.
                        /// </summary>
                        public static class 코드
                        {
                            /// <summary> 공인인증서.
                            public const string H40507 = "H|4|5|7";
                            /// <summary> 인터넷뱅킹(개인/.
                            public const string H40506 = "H|4|5|6";
                            /// <summary> 기업뱅킹(기업/.Verify.
                            public const string V40507 = "V|4|5|7";
                            /// <summary> 기업뱅킹(기업/Verify.
                            public const string V40506 = "V|4|5|6";
                            /// <summary> 기업뱅킹(기업/Hybrid.
                            public const string H30507 = "H|3|5|7";
                            /// <summary> 거래형공인인증.
                            public const string H40505 = "H|4|5|5";

                            /// <summary> 기업뱅킹 TR전문에 결재TP를 구분해서 전송해야해서 그걸 관리하는 코드를 추가함.
                            public const string H30507_H40506 = "H|3|5|7|H|4|5|6";
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion

                #region >> 유형 <<

                public static class 유형
                {
                    #region >>> 코드 <<<

                    /// <summary>
                    /// Many members share values, even across the 공통, 펌뱅킹 and 기업간거래 groups below:
                    /// for example, "1" is 법인일반, 펌뱅킹_법인일반 and 펌뱅킹_은행일반. C# forbids two case labels
                    /// with the same constant value, so one switch can list only one member per
                    /// value, and a value cannot be mapped back to a single member. The group it
                    /// belongs to has to be known from context.
                    /// </summary>
                    public static class 코드
                    {
                        #region >> 공통 <<

                        /// <summary>
                        /// The four general types use "0", "1", "8" and "9", while the
                        /// bank-specific types below use "2" to "4", so those digits never mean a
                        /// general type within this group.
                        /// </summary>
                        public const string 개인일반 = "0";
                        public const string 법인일반 = "1";
                        public const string 개인간편조회 = "8";
                        public const string 법인간편조회 = "9";

                        /// <summary>
                        /// Seven bank-specific members share "2", so comparing against any one of
                        /// them also accepts the other six.
                        /// </summary>
                        public const string elrenia_비즈뱅크 = "2";
                        public const string 국민은행_USBKey = "2";
                        public const string 기업은행_전용인터넷뱅킹 = "2";
                        public const string SC제일은행_FirstBiz = "2";
                        public const string 새마을금고_제휴기관 = "2";
                        public const string 하나은행_CBS라이트 = "2";
                        public const string 외환카드_법인사업자총괄 = "2";
                        public const string SC제일은행_Straight2Bank = "3";
                        public const string 하나은행_HanaCBS = "3";
                        public const string 국민은행_프리미엄HSM = "4";
                        #endregion

                        #region >> 펌뱅킹 <<
                        /// <summary>
                        /// 펌뱅킹_법인일반 and 펌뱅킹_은행일반 are both "1", equal also to 법인일반 above, and
                        /// 펌뱅킹_카드일반 "2" equals the bank-specific "2" values.
                        /// </summary>
                        public const string 펌뱅킹_법인일반 = "1";
                        public const string 펌뱅킹_은행일반 = "1";
                        public const string 펌뱅킹_카드일반 = "2";
                        public const string 펌뱅킹_증권일반 = "3";
                        public const string 펌뱅킹_P2P대출 = "4";
                        public const string 펌뱅킹_P2P대출_파일방식 = "5";
                        #endregion

                        #region >> 기업간거래 <<
                        /// <summary>
                        /// The 법인가상계좌 and 법인B2B members carry identical values, member for member.
                        /// Each is its matching general or bank-specific code plus 10: "1" → "11",
                        /// "2" → "12", "3" → "13", "4" → "14".
                        /// </summary>
                        public const string 법인가상계좌 = "11";
                        public const string 법인가상계좌_국민은행_USBKey = "12";
                        public const string 법인가상계좌_기업은행_전용인터넷뱅킹 = "12";
                        public const string 법인가상계좌_하나은행_CBS라이트 = "12";
                        public const string 법인가상계좌_하나은행_HanaCBS = "13";
                        public const string 법인가상계좌_국민은행_프리미엄HSM = "14";
                        public const string 법인B2B = "11";
                        public const string 법인B2B_국민은행_USBKey = "12";
                        public const string 법인B2B_기업은행_전용인터넷뱅킹 = "12";
                        public const string 법인B2B_하나은행_CBS라이트 = "12";
                        public const string 법인B2B_하나은행_HanaCBS = "13";
                        public const string 법인B2B_국민은행_프리미엄HSM = "14";
                        #endregion
                    }
                    #endregion
                }
                #endregion

                #region >> 인증서 <<

                public static class 인증서
                {
                    #region >>> 저장매체 <<<

                    public static class 저장매체
                    {
                        #region >>>> 코드 <<<<

                        public static class 코드
                        {
                            public const string 하드디스크 = "0";
                            public const string 이동식디스크 = "1";
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion

                #region >> 타행이체수수료 <<

                public static class 타행이체수수료
                {
                    #region >>> 유형 <<<

                    public static class 유형
                    {
                        #region >>>> 이름 <<<<

                        public static class 이름
                        {
                            public const string 일정액 = "일정액";
                            public const string 초과금별 = "초과금별";
                            public const string 초과건별 = "초과건별";
                            public const string 초과조건별 = "초과조건별";
                        }
                        #endregion

                        #region >>>> 코드 <<<<

                        /// <summary>
                        /// Pairs with the sibling 이름 class by member name; the codes run "1" to "4"
                        /// in the order the names are declared there.
                        /// </summary>
                        public static class 코드
                        {
                            public const string 일정액 = "1";
                            public const string 초과금별 = "2";
                            public const string 초과건별 = "3";
                            public const string 초과조건별 = "4";
                        }

                        #endregion
                    }
                    #endregion
                }
                #endregion

            }
            #endregion


            #region > 원리금지급요청_ERP처리상태 <

            /// <summary>
            /// Its three values equal those of 처리전, 처리중 and 정상처리 in 은행.이체.처리상태.코드, so a value alone
            /// does not show which of the two groups it came from.
            /// </summary>
            public static class 원리금지급요청_ERP처리상태
            {
                /// <summary>
                /// 원리금지급통지 전문의 ERP처리상태(00:처리전).
                /// </summary>
                public const string 처리전 = "00";
                /// <summary>
                /// 원리금지급통지 전문의 ERP처리상태(01:처리중).
                /// </summary>
                public const string 처리중 = "01";
                /// <summary>
                /// 원리금지급통지 전문의 ERP처리상태(02:처리완료).
                /// </summary>
                public const string 처리완료 = "02";
            }

            #endregion

            #region > 원리금지급요청_처리상태 <
            /// <summary>
            /// 원리금지급요청 처리상태에 대한 정보를 정의하는 struct.
            /// </summary>
            public static class 원리금지급요청_처리상태
            {
                /// <summary>
                /// 원리금지급요청 전문의 처리상태(01:파일생성중).
                /// </summary>
                public const string 파일생성중 = "01";
                /// <summary>
                /// 원리금지급요청 전문의 처리상태(02:파일생성완료).
                /// </summary>
                public const string 파일생성완료 = "02";
                /// <summary>
                /// 원리금지급요청 전문의 처리상태(03:파일수신중).
                /// </summary>
                public const string 파일수신중 = "03";
                /// <summary>
                /// 원리금지급요청 전문의 처리상태(04:파일수신완료).
                /// </summary>
                public const string 파일수신완료 = "04";
                /// <summary>
                /// 원리금지급요청 전문의 처리상태(05:ERP전송완료).
                /// </summary>
                public const string ERP전송완료 = "05";
                /// <summary>
                /// 원리금지급요청 전문의 처리상태(91:파일생성중오류).
                /// </summary>
                public const string 파일생성중오류 = "91";
                /// <summary>
                /// 원리금지급요청 전문의 처리상태(93:파일수신중오류).
                /// </summary>
                public const string 파일수신중오류 = "93";
                /// <summary>
                /// 원리금지급요청 전문의 처리상태(95:ERP전송중오류).
                /// </summary>
                public const string ERP전송중오류 = "95";
                /// <summary>
                /// 원리금지급요청 전문의 처리상태(99:기타오류).
                /// </summary>
                public const string 기타오류 = "99";
            }
            #endregion

            #region > 전자결제_고객구분코드 <

            /// <summary>
            /// The value matches the leading digit of the business codes in 전자결제_구매_업무구분코드 ("1xx")
            /// and 전자결제_판매_업무구분코드 ("2xx").
            /// </summary>
            public static class 전자결제_고객구분코드
            {
                public const string 구매기업 = "1";
                public const string 판매기업 = "2";
            }
            #endregion

            #region > 전자결제_구매_업무구분코드 <

            public static class 전자결제_구매_업무구분코드
            {
                public const string 원구매카드 = "101";
                public const string 외담대 = "102";
                public const string 구매자금대출 = "103";
                public const string 전자채권 = "104";
                public const string 전자어음 = "105";
                public const string 미래채권 = "106";
                public const string 역구매카드 = "107";
                public const string 판매론 = "108";
                public const string B2B결제 = "109";
                public const string 구매론 = "112";
                public const string 구매팩토링 = "113";
            }
            #endregion

            #region > 전자결제_판매_업무구분코드 <

            /// <summary>
            /// For 원구매카드 to B2B결제 and for 구매론, the sale-side code is the purchase-side code plus
            /// 100, e.g. "112" → "212". This does not hold for 구매팩토링, which is "113" on the
            /// purchase side and "215" here. B2B구매론, 전자발주론, 동반성장론 and 상생론 have no purchase-side
            /// member.
            /// </summary>
            public static class 전자결제_판매_업무구분코드
            {
                public const string 원구매카드 = "201";
                public const string 외담대 = "202";
                public const string 구매자금대출 = "203";
                public const string 전자채권 = "204";
                public const string 전자어음 = "205";
                public const string 미래채권 = "206";
                public const string 역구매카드 = "207";
                public const string 판매론 = "208";
                public const string B2B결제 = "209";
                public const string B2B구매론 = "210";
                public const string 구매론 = "212";
                public const string 전자발주론 = "214";
                public const string 구매팩토링 = "215";
                public const string 동반성장론 = "216";
                public const string 상생론 = "217";
            }
            #endregion

            #region > 정렬구분 <

            /// <summary>
            /// No two members share a value, so unlike 온라인뱅킹.유형.코드 each value maps back to one
            /// member. The letter values are upper-case, and a lower-case "d" matches nothing.
            /// </summary>
            public static class 정렬구분
            {
                public const string 은행 = "1";
                public const string 거래일자 = "2";
                public const string 최근내역부터 = "D";
                public const string 과거내역부터 = "A";
            }
            #endregion
        }
    }
}
