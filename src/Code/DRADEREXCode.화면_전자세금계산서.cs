/*
 * Defines string constants for screen input keys and event names, electronic tax invoice code
 * tables, menu codes and research-fund status names, all nested in the partial class DRADEREXCode.
 * The tables mostly follow one pattern: a set of code constants, a parallel set of display names,
 * and a static lookup that switches on the code and returns the matching name. Every lookup
 * returns an empty string (or a fixed fallback) when nothing matches, null included, because a
 * switch on a null string matches no constant case. Nothing here holds state and no call order is
 * needed. The same short digit strings ("0", "1", "01", "00") mean different things in different
 * tables, so a code is only meaningful together with the table it came from.
 */
namespace DRADEREX.Common.Code {
    using FAF.Common.Code;

    public partial class DRADEREXCode : CommonCode {
        public static partial class 화면 {
            /// <summary>
            /// Input key names whose values equal their field names. They are static readonly
            /// rather than const, so they cannot be used as switch case labels or attribute
            /// arguments; callers must compare them with if and Equals.
            /// </summary>
            public static class 입력 {
                public static readonly string 업무구분 = "업무구분";
                public static readonly string 결재 = "결재";
                public static readonly string 결재구분명 = "결재구분명";
            }

            /// <summary>
            /// Event name strings, grouped by subject, each valued the same as its identifier. 업무구분
            /// also appears in 입력 with an identical value, so the string alone does not tell which
            /// of the two tables it came from.
            /// </summary>
            public static class 이벤트 {
                public static readonly string 업무구분 = "업무구분";
                public static readonly string 단축키입력 = "단축키입력";
                public static readonly string 세션변경 = "세션변경";
                public static readonly string 로그인요청 = "로그인요청";
                public static readonly string 로그아웃요청 = "로그아웃요청";
                public static readonly string 메뉴실행 = "메뉴실행";
                public static readonly string 메인화면메뉴목록선택 = "메인화면메뉴목록선택";
                public static readonly string 메인화면배경선택변경 = "메인화면배경선택변경";
                public static readonly string 사용자메뉴목록변경 = "사용자메뉴목록변경";
                public static readonly string 결재선선택 = "결재선선택";
                public static readonly string 결재확인목록변경 = "결재확인목록변경";
                public static readonly string 결재승인목록변경 = "결재승인목록변경";

                /// <summary>
                /// Bank account, business account, card, invoice business-place, customer, ledger
                /// and merchant events follow one naming shape: list info changed, group info
                /// changed, group list changed, and list selection changed.
                /// </summary>
                public static readonly string 은행계좌목록정보변경 = "은행계좌목록정보변경";
                public static readonly string 은행계좌그룹정보변경 = "은행계좌그룹정보변경";
                public static readonly string 은행계좌그룹목록정보변경 = "은행계좌그룹목록정보변경";

                public static readonly string 사업용은행계좌목록정보변경 = "사업용은행계좌목록정보변경";
                public static readonly string 사업용계좌목록선택변경 = "사업용계좌목록선택변경";

                public static readonly string 카드목록정보변경 = "카드목록정보변경";
                public static readonly string 카드그룹정보변경 = "카드그룹정보변경";
                public static readonly string 카드그룹목록정보변경 = "카드그룹목록정보변경";

                public static readonly string 사업용카드목록정보변경 = "사업용카드목록정보변경";
                public static readonly string 사업용카드목록선택변경 = "사업용카드목록선택변경";

                public static readonly string 전자세금계산서사업장목록정보변경 = "전자세금계산서사업장목록정보변경";
                public static readonly string 전자세금계산서사업장그룹정보변경 = "전자세금계산서사업장그룹정보변경";
                public static readonly string 전자세금계산서사업장그룹목록정보변경 = "전자세금계산서사업장그룹목록정보변경";
                public static readonly string 전자세금계산서사업장목록선택변경 = "전자세금계산서사업장목록선택변경";
                public static readonly string 전자세금계산서연동정보변경 = "전자세금계산서연동정보변경";
                public static readonly string 전자세금계산서문서정보변경 = "전자세금계산서문서정보변경";

                public static readonly string 거래처목록정보변경 = "거래처목록정보변경";
                public static readonly string 거래처그룹정보변경 = "거래처그룹정보변경";
                public static readonly string 거래처그룹목록정보변경 = "거래처그룹목록정보변경";
                public static readonly string 거래처목록선택변경 = "거래처목록선택변경";

                public static readonly string 장부분류목록정보변경 = "장부분류목록정보변경";
                public static readonly string 장부분류그룹정보변경 = "장부분류그룹정보변경";
                public static readonly string 장부분류그룹목록정보변경 = "장부분류그룹목록정보변경";
                /// <summary>
                /// 장부분류그룹목록설정 is the only entry in its block that ends in 설정 rather than 변경, so a
                /// handler that matches event names by a 변경 suffix would not catch it.
                /// </summary>
                public static readonly string 장부분류그룹목록설정 = "장부분류그룹목록설정";
                public static readonly string 장부분류목록선택변경 = "장부분류목록선택변경";

                public static readonly string 가맹점회원정보변경 = "가맹점회원정보변경";
                public static readonly string 가맹점목록정보변경 = "가맹점목록정보변경";
                public static readonly string 가맹점목록선택변경 = "가맹점목록선택변경";

                public static readonly string 장부입출금내역변경 = "장부입출금내역변경";
                public static readonly string 장부매출매입내역변경 = "장부매출매입내역변경";

                public static readonly string 현금영수증회원정보변경 = "현금영수증회원정보변경";
                public static readonly string 현금영수증사업장목록선택변경 = "현금영수증사업장목록선택변경";

                public static readonly string 과거입금계좌갱신 = "과거입금계좌갱신";
                public static readonly string 카드목록선택변경 = "카드목록선택변경";
                public static readonly string 카드선택변경 = "카드선택변경";

                public static readonly string 약정상품변경 = "약정상품변경";
                public static readonly string 약정상품선택변경 = "약정상품선택변경";

                public static readonly string 결재처리결과안내 = "결재처리결과안내";
                public static readonly string 처리및접수결과재등록 = "처리및접수결과재등록";
                /// <summary>
                /// ETC is the only event name here written in Latin letters.
                /// </summary>
                public static readonly string ETC = "ETC";

                /// <summary>
                /// These two request events sit apart from the change events above.
                /// </summary>
                public static readonly string 보안매체입력요청 = "보안매체입력요청";
                public static readonly string 인증서로그인요청 = "인증서로그인요청";
            }
        }

        /// <summary>
        /// Code tables for electronic tax invoices. Most hold a code class and a name class, and
        /// some add a lookup method. These members are const, so they can serve as case labels.
        /// </summary>
        public static class 전자세금계산서 {
            /// <summary>
            /// Issue direction. Here 매출 is "1" and 매입 is "2"; EC뱅크.매입_매출구분 uses the opposite
            /// assignment, so the two must not be mixed.
            /// </summary>
            public static class 발급구분 {
                public const string 매출 = "1";
                public const string 매입 = "2";

                /// <summary>
                /// Maps a direction code to its display name: "1" gives "매출", "2" gives "매입", and
                /// any other value, including null or "01", gives an empty string.
                /// </summary>
                public static string By발급구분코드(string szStatus) {
                    switch(szStatus) {
                        case 매출:
                            return 이름.매출;
                        case 매입:
                            return 이름.매입;
                    }
                    return string.Empty;
                }
                /// <summary>
                /// Display names returned by By발급구분코드; each equals its identifier.
                /// </summary>
                public static class 이름 {
                    public const string 매출 = "매출";
                    public const string 매입 = "매입";
                }
            }
            /// <summary>
            /// Tax-exemption filter. "0" means all, so it reads as a search option rather than a
            /// property an invoice can have.
            /// </summary>
            public static class 면세구분 {
                public const string 전체 = "0";
                public const string 과세 = "1";
                public const string 면세 = "2";

                /// <summary>
                /// Exact matching: "1" returns "과세", "2" returns "면세", and " 1" or null return an
                /// empty string.
                /// </summary>
                public static string By면세구분코드(string szStatus){ switch(szStatus) {
                        case 전체: return 이름.전체;
                        case 과세: return 이름.과세;
                        case 면세: return 이름.면세;
                    }
                    return string.Empty;
                }
                public static class 이름 {
                    public const string 전체 = "전체";
                    public const string 과세 = "과세";
                    public const string 면세 = "면세";
                } // static class 이름(4)
            } // static class 면세구분(3)
            /// <summary>
            /// Document status. The lookup sits inside 이름 and refers to the sibling 코드 class, so 이름
            /// depends on 코드 but not the other way round.
            /// </summary>
            public static class 문서상태 {
                public static class 이름 {
                    public const string 미확인 = "미확인";
                    public const string 등록 = "등록";
                    public const string 미열람 = "미열람";
                    public const string 열람 = "열람";
                    public const string 승인 = "승인";
                    public const string 반려 = "반려";
                    public const string 승인취소요청 = "승인취소요청";
                    public const string 승인취소완료 = "승인취소완료";
                    public const string 국세청전송 = "국세청전송";
                    public const string 삭제 = "삭제";
                    public const string 임시저장 = "임시저장";
                    public const string 기타 = "기타";

                    /// <summary>
                    /// Returns the display name for a two-character status code, for example "22"
                    /// gives "승인" and "99" gives "기타". A one-digit input such as "2" matches no
                    /// case and gives an empty string. Because the case labels are the 코드
                    /// constants, giving two of those constants the same value would cause a
                    /// duplicate-label compile error.
                    /// </summary>
                    public static string By문서상태코드(string szStatus) {
                        switch(szStatus) {
                            case 코드.미확인: return 미확인;
                            case 코드.등록: return 등록;
                            case 코드.미열람: return 미열람;
                            case 코드.열람: return 열람;
                            case 코드.승인: return 승인;
                            case 코드.반려: return 반려;
                            case 코드.승인취소요청: return 승인취소요청;
                            case 코드.승인취소완료: return 승인취소완료;
                            case 코드.국세청전송: return 국세청전송;
                            case 코드.삭제: return 삭제;
                            case 코드.임시저장: return 임시저장;
                            case 코드.기타: return 기타;
                        }
                        return string.Empty;
                    } // func By문서상태코드
                } // static class 이름

                /// <summary>
                /// Two-character status codes, compared as whole strings. Each constant has one
                /// display name in 이름 with the same identifier, and By문서상태코드 covers all twelve.
                /// </summary>
                public static class 코드 {
                    public const string 미확인 = "00";
                    public const string 등록 = "10";
                    public const string 미열람 = "20";
                    public const string 열람 = "21";
                    public const string 승인 = "22";
                    public const string 반려 = "23";
                    public const string 승인취소요청 = "24";
                    public const string 승인취소완료 = "25";
                    public const string 국세청전송 = "30";
                    public const string 삭제 = "40";
                    public const string 임시저장 = "90";
                    public const string 기타 = "99";
                } // static class 코드
            } // static class 문서상태
            /// <summary>
            /// Status of the invoice's submission to the National Tax Service, built like 문서상태: a
            /// code class plus a name class that holds the lookup.
            /// </summary>
            public static class 국세청상태 {
                public static class 이름 {
                    public const string 미전송 = "미전송";
                    public const string 접수중 = "접수중";
                    public const string 접수성공 = "접수성공";
                    public const string 접수실패 = "접수실패";
                    public const string 처리중 = "처리중";
                    public const string 처리성공 = "처리성공";
                    public const string 처리실패 = "처리실패";
                    public const string 기타 = "기타";

                    /// <summary>
                    /// Exact-match lookup over all eight 국세청상태 codes: "12" gives "처리성공", "13" gives
                    /// "처리실패", and anything else, null included, gives an empty string.
                    /// </summary>
                    public static string By국세청상태코드(string szNtsStatus) {
                        switch(szNtsStatus) {
                            case 코드.미전송: return 미전송;
                            case 코드.접수중: return 접수중;
                            case 코드.접수성공: return 접수성공;
                            case 코드.접수실패: return 접수실패;
                            case 코드.처리중: return 처리중;
                            case 코드.처리성공: return 처리성공;
                            case 코드.처리실패: return 처리실패;
                            case 코드.기타: return 기타;
                        }
                        return string.Empty;
                    }
                }
                /// <summary>
                /// Receipt states use values 01 to 03 and processing states use 11 to 13. "00" and
                /// "99" sit outside both ranges.
                /// </summary>
                public static class 코드 {
                    public const string 미전송 = "00";
                    public const string 접수중 = "01";
                    public const string 접수성공 = "02";
                    public const string 접수실패 = "03";
                    public const string 처리중 = "11";
                    public const string 처리성공 = "12";
                    public const string 처리실패 = "13";
                    public const string 기타 = "99";
                } // static class 코드
            } // static class 국세청상태
            /// <summary>
            /// Codes for a separate issuing service's document status, transmission status, result
            /// codes and service identifiers.
            /// </summary>
            public static class 더존Bill36524 {
                /// <summary>
                /// Single-digit document states. The values jump from 2 to 7 to 9, so a range check
                /// such as "between 0 and 2" would not be equivalent to membership in this set.
                /// </summary>
                public static class 상태구분 {
                    public const string 저장 = "0";
                    public const string 미승인 = "1";
                    public const string 승인 = "2";
                    public const string 결재 = "7";
                    public const string 취소 = "9";

                    /// <summary>
                    /// The case labels are literals that repeat the constants above rather than
                    /// referring to them, so changing a constant's value does not change this
                    /// lookup. "7" returns "결재", and an unknown value returns an empty string.
                    /// </summary>
                    public static string 상태명(string szStatusGbn) {
                        switch(szStatusGbn) {
                            case "0": return "저장";
                            case "1": return  "미승인";
                            case "2": return "승인";
                            case "7": return "결재";
                            case "9": return "취소";
                        }

                        return string.Empty;
                    }
                }

                /// <summary>
                /// Transmission state codes 0 to 3. They share their values with 국세청신고구분 미전송 to
                /// 전송실패.
                /// </summary>
                public static class 전송구분 {
                    public const string 미전송 = "0";
                    public const string 전송중  = "1";
                    public const string 성공 = "2";
                    public const string 실패 = "3";
                    /// <summary>
                    /// Normalises a transmission code into a 국세청신고구분 value. "0" to "3" pass through
                    /// unchanged, and every other input, including null, "4" or "", becomes "9",
                    /// which equals 국세청신고구분.기타. For example, "2" stays "2" (전송완료) and "5" becomes
                    /// "9".
                    /// </summary>
                    public static string 국세청신고구분변환(string szIssueGbn) {
                        switch (szIssueGbn) {
                            case "0": return  "0";
                            case "1": return  "1";
                            case "2": return  "2";
                            case "3": return  "3";
                        }

                        return "9";
                    }
                }
                /// <summary>
                /// Five-digit result codes. Only these two values are named, so any other code
                /// counts as neither 정상 nor 실패 unless the caller treats it that way.
                /// </summary>
                public static class 결과코드 {
                    public const string 정상 = "00000";
                    public const string 실패 = "10000";
                }

                /// <summary>
                /// Five-digit service identifiers. The two list-query codes differ only in their
                /// last digit, split by sales and purchase direction.
                /// </summary>
                public static class 서비스코드 {
                    public const string 로그인 = "21000";
                    public const string 회원정보조회 = "32001";
                    public const string 세금계산서목록조회_매출 = "11002";
                    public const string 세금계산서목록조회_매입 = "11003";
                    public const string 세금계산서상세조회 = "12002";
                }
            }
            /// <summary>
            /// Codes for another issuing service's API: invoice classification, issuance progress,
            /// party types, contacts, endpoints, response codes and request fields.
            /// </summary>
            public static class EC뱅크 {
                /// <summary>
                /// "01" and "02" here carry the same meanings as 전자세금계산서분류 일반 and 영세 further down.
                /// </summary>
                public static class 일반_영세구분 {
                    public const string 일반 = "01";
                    public const string 영세 = "02";

                    /// <summary>
                    /// Returns "일반" for "01" and "영세" for "02". A single-digit "1" matches nothing
                    /// and gives an empty string.
                    /// </summary>
                    public static string 상태명(string szStatusGbn) {
                        switch(szStatusGbn) {
                            case 일반: return "일반";
                            case 영세: return  "영세";
                        }

                        return string.Empty;
                    }
                }
                /// <summary>
                /// Issuance progresses through saving, XML generation, digital signing and
                /// tax-office transmission. Each stage has in-progress, done and error codes, and
                /// "99" marks deletion.
                /// </summary>
                public static class 발행상태구분 {
                    public const string 저장 = "00";
                    public const string XML생성요청중 = "01";
                    public const string XML생성완료 = "02";
                    public const string XML생성오류 = "03";
                    public const string 전자서명중 = "04";
                    public const string 전자서명완료 = "05";
                    public const string 전자서명중오류 = "06";
                    public const string 국세청전송요청 = "07";
                    public const string 국세청전송중 = "08";
                    public const string 국세청전송완료 = "09";
                    public const string 국세청전송오류 = "10";
                    public const string 삭제 = "99";

                    /// <summary>
                    /// Exact-name lookup: each of the twelve codes returns a string identical to
                    /// its constant's identifier, for example "06" gives "전자서명중오류". An unknown code
                    /// gives an empty string.
                    /// </summary>
                    public static string 상태명(string szStatusGbn) {
                        switch(szStatusGbn) {
                            case 저장: return "저장";
                            case XML생성요청중  : return "XML생성요청중";
                            case XML생성완료: return "XML생성완료";
                            case XML생성오류: return "XML생성오류";
                            case 전자서명중: return "전자서명중";
                            case 전자서명완료: return "전자서명완료";
                            case 전자서명중오류: return "전자서명중오류";
                            case 국세청전송요청: return "국세청전송요청";
                            case 국세청전송중: return "국세청전송중";
                            case 국세청전송완료: return "국세청전송완료";
                            case 국세청전송오류: return "국세청전송오류";
                            case 삭제: return "삭제";
                        }

                        return string.Empty;
                    }

                    /// <summary>
                    /// Collapses the twelve progress codes into five screen labels. Codes 00 to 02
                    /// show "저장"; 04, 05, 07 and 08 show "발급중"; 03, 06 and 10 show "발급오류"; 09 shows
                    /// "발급완료"; 99 shows "삭제". For example, "07" and "08" both display "발급중", so the
                    /// label cannot be turned back into a single code.
                    /// </summary>
                    public static string 화면출력명(string szStatusGbn) {
                        switch(szStatusGbn) {
                            case 저장: return "저장";
                            case XML생성요청중  : return "저장";
                            case XML생성완료: return "저장";
                            case XML생성오류: return "발급오류";
                            case 전자서명중: return "발급중";
                            case 전자서명완료: return "발급중";
                            case 전자서명중오류: return "발급오류";
                            case 국세청전송요청: return "발급중";
                            case 국세청전송중: return "발급중";
                            case 국세청전송완료: return "발급완료";
                            case 국세청전송오류: return "발급오류";
                            case 삭제: return "삭제";
                        }

                        return string.Empty;
                    }
                }

                /// <summary>
                /// Party type: 01 for corporate, 11 for individual, 99 for other. A code outside
                /// these three gives an empty name.
                /// </summary>
                public static class 거래처구분 {
                    public const string 법인사업자 = "01";
                    public const string 개인사업자 = "11";
                    public const string 기타 = "99";

                    /// <summary>
                    /// Looks up the party type name; "11" gives "개인사업자", and an unlisted value such
                    /// as "02" gives an empty string.
                    /// </summary>
                    public static string 상태명(string szStatusGbn) {
                        switch(szStatusGbn) {
                            case 법인사업자: return "법인사업자";
                            case 개인사업자: return  "개인사업자";
                            case 기타: return "기타";
                        }

                        return string.Empty;
                    }
                }
                /// <summary>
                /// Single-letter contact roles A, B and C. The lookup below matches them by literal
                /// letters, case-sensitively, so "a" gives an empty string.
                /// </summary>
                public static class 담당자구분 {
                    public const string 주담당자 = "A";
                    public const string 부담당자 = "B";
                    public const string 일반 = "C";

                    public static string 상태명(string szStatusGbn) {
                        switch(szStatusGbn) {
                            case "A": return "주담당자";
                            case "B": return "부담당자";
                            case "C": return "일반";
                        }

                        return string.Empty;
                    }
                }

                /// <summary>
                /// A separate transmission table whose codes start at "00", unlike 발행상태구분, where
                /// the same four states are "07" to "10".
                /// </summary>
                public static class 국세청전송구분 {
                    public const string 국세청전송요청 = "00";
                    public const string 국세청전송중  = "01";
                    public const string 국세청전송완료 = "02";
                    public const string 국세청전송오류 = "03";

                    /// <summary>
                    /// Returns the state name for "00" to "03", and "" for anything else. "" is the
                    /// same value as string.Empty, which the other lookups return.
                    /// </summary>
                    public static string 국세청전송상태명(string szStatusGbn) {
                        switch(szStatusGbn) {
                            case 국세청전송요청: return "국세청전송요청";
                            case 국세청전송중  : return "국세청전송중";
                            case 국세청전송완료: return "국세청전송완료";
                            case 국세청전송오류: return "국세청전송오류";
                        }

                        return "";
                    }
                }
                /// <summary>
                /// Test endpoints with the same twelve constant names as API_URL_REAL. Only the
                /// host differs between the two classes, so switching environments means choosing
                /// which class to read.
                /// </summary>
                public static class API_URL_TEST {
                    public const string FSCUBE_LOGIN = "https://testwww.fingerservice.co.kr/login";
                    public const string FSCUBE_JOIN = "https://testwww.fingerservice.co.kr/join";
                    public const string FSCUBE_CLOSE = "https://testwww.fingerservice.co.kr/close";
                    public const string FSCUBE_CHARGE = "https://testwww.fingerservice.co.kr/charge";
                    public const string FSCUBE_REFUND_NS = "https://testwww.fingerservice.co.kr/refund_ns";
                    public const string FSCUBE_CUST_INFO = "https://testetax.fingerservice.co.kr:8081/etax/fs352";
                    public const string FSCUBE_UPDATE_INFO = "https://testetax.fingerservice.co.kr:8081/etax/fs303";
                    public const string FSCUBE_POINT_INFO = "https://testetax.fingerservice.co.kr:8081/etax/fs304";
                    public const string FSCUBE_TAX_XML = "https://testetax.fingerservice.co.kr:8081/etax/fs308";
                    public const string FSCUBE_TAX_HOME_SEND = "https://testetax.fingerservice.co.kr:8081/etax/fs310";
                    public const string FSCUBE_TAX_HOME_RESULT = "https://testetax.fingerservice.co.kr:8081/etax/fs311";
                    public const string FSCUBE_TAX_SENDMAIL = "https://testetax.fingerservice.co.kr:8081/etax/fs381";

                    /// <summary>
                    /// Reverse lookup from a full endpoint URL to its code name. Matching is exact
                    /// and case-sensitive, so a URL with a trailing slash, a query string or the
                    /// production host returns "". For example, the constant FSCUBE_TAX_XML from
                    /// this class returns "FSCUBE_TAX_XML".
                    /// </summary>
                    public static string APICODE명(string szURL) {
                        switch(szURL) {
                            case FSCUBE_LOGIN       : return "FSCUBE_LOGIN";
                            case FSCUBE_JOIN        : return "FSCUBE_JOIN";
                            case FSCUBE_CLOSE       : return "FSCUBE_CLOSE";
                            case FSCUBE_CHARGE      : return "FSCUBE_CHARGE";
                            case FSCUBE_REFUND_NS   : return "FSCUBE_REFUND_NS";
                            case FSCUBE_CUST_INFO   : return "FSCUBE_CUST_INFO";
                            case FSCUBE_UPDATE_INFO : return "FSCUBE_UPDATE_INFO";
                            case FSCUBE_POINT_INFO  : return "FSCUBE_POINT_INFO";
                            case FSCUBE_TAX_XML     : return "FSCUBE_TAX_XML";
                            case FSCUBE_TAX_HOME_SEND   : return "FSCUBE_TAX_HOME_SEND";
                            case FSCUBE_TAX_HOME_RESULT : return "FSCUBE_TAX_HOME_RESULT";
                            case FSCUBE_TAX_SENDMAIL    : return "FSCUBE_TAX_SENDMAIL";
                        }

                        return "";
                    }
                }

                /// <summary>
                /// Production endpoints with the same names and paths as API_URL_TEST. The first
                /// five use one host and the remaining seven a second host on port 8081.
                /// </summary>
                public static class API_URL_REAL {
                    public const string FSCUBE_LOGIN = "https://www.fingerservice.co.kr/login";
                    public const string FSCUBE_JOIN = "https://www.fingerservice.co.kr/join";
                    public const string FSCUBE_CLOSE = "https://www.fingerservice.co.kr/close";
                    public const string FSCUBE_CHARGE = "https://www.fingerservice.co.kr/charge";
                    public const string FSCUBE_REFUND_NS = "https://www.fingerservice.co.kr/refund_ns";
                    public const string FSCUBE_CUST_INFO = "https://etax.fingerservice.co.kr:8081/etax/fs352";
                    public const string FSCUBE_UPDATE_INFO = "https://etax.fingerservice.co.kr:8081/etax/fs303";
                    public const string FSCUBE_POINT_INFO = "https://etax.fingerservice.co.kr:8081/etax/fs304";
                    public const string FSCUBE_TAX_XML = "https://etax.fingerservice.co.kr:8081/etax/fs308";
                    public const string FSCUBE_TAX_HOME_SEND = "https://etax.fingerservice.co.kr:8081/etax/fs310";
                    public const string FSCUBE_TAX_HOME_RESULT = "https://etax.fingerservice.co.kr:8081/etax/fs311";
                    public const string FSCUBE_TAX_SENDMAIL = "https://etax.fingerservice.co.kr:8081/etax/fs381";

                    /// <summary>
                    /// Same reverse lookup as in API_URL_TEST, but it only recognises this class's
                    /// URLs, so a test URL passed here returns "".
                    /// </summary>
                    public static string APICODE명(string szURL) {
                        switch(szURL) {
                            case FSCUBE_LOGIN       : return "FSCUBE_LOGIN";
                            case FSCUBE_JOIN        : return "FSCUBE_JOIN";
                            case FSCUBE_CLOSE       : return "FSCUBE_CLOSE";
                            case FSCUBE_CHARGE      : return "FSCUBE_CHARGE";
                            case FSCUBE_REFUND_NS   : return "FSCUBE_REFUND_NS";
                            case FSCUBE_CUST_INFO   : return "FSCUBE_CUST_INFO";
                            case FSCUBE_UPDATE_INFO : return "FSCUBE_UPDATE_INFO";
                            case FSCUBE_POINT_INFO  : return "FSCUBE_POINT_INFO";
                            case FSCUBE_TAX_XML     : return "FSCUBE_TAX_XML";
                            case FSCUBE_TAX_HOME_SEND   : return "FSCUBE_TAX_HOME_SEND";
                            case FSCUBE_TAX_HOME_RESULT : return "FSCUBE_TAX_HOME_RESULT";
                            case FSCUBE_TAX_SENDMAIL    : return "FSCUBE_TAX_SENDMAIL";
                        }

                        return "";
                    }
                }

                /// <summary>
                /// API code names. They do not match the APICODE명 outputs one for one: there is no
                /// constant here for FSCUBE_LOGIN, FSCUBE_REFUND_NS or FSCUBE_UPDATE_INFO, and
                /// FSCUBE_CUST_MODIFY has no URL in either endpoint class.
                /// </summary>
                public static class API_CODE {
                    public const string FSCUBE_JOIN = "FSCUBE_JOIN";
                    public const string FSCUBE_CLOSE = "FSCUBE_CLOSE";
                    public const string FSCUBE_CHARGE = "FSCUBE_CHARGE";
                    public const string FSCUBE_CUST_INFO = "FSCUBE_CUST_INFO";
                    public const string FSCUBE_CUST_MODIFY = "FSCUBE_CUST_MODIFY";
                    public const string FSCUBE_POINT_INFO = "FSCUBE_POINT_INFO";
                    public const string FSCUBE_TAX_XML = "FSCUBE_TAX_XML";
                    public const string FSCUBE_TAX_HOME_SEND = "FSCUBE_TAX_HOME_SEND";
                    public const string FSCUBE_TAX_HOME_RESULT = "FSCUBE_TAX_HOME_RESULT";
                    public const string FSCUBE_TAX_SENDMAIL = "FSCUBE_TAX_SENDMAIL";
                }
                
                /// <summary>
                /// Response codes. "E" and "E1" to "E8" share a prefix, so only an exact comparison
                /// tells 기타오류 apart from the specific errors; a StartsWith("E") test matches all
                /// nine.
                /// </summary>
                public static class API_RCODE {
                    public const string 성공 = "S";
                    public const string 기타오류 = "E";
                    public const string 계약해지 = "E1";
                    public const string 포인트부족 = "E2";
                    public const string 토큰기간만료 = "E3";
                    public const string 권한부여속성미설정 = "E4";
                    public const string 권한부여키세트미존재 = "E5";
                    public const string 적용승인방법미존재 = "E6";
                    public const string 접근거부 = "E7";
                    public const string 권한부여키미존재 = "E8";
                }
                
                /// <summary>
                /// Payment method codes, spaced by tens from 10 to 40.
                /// </summary>
                public static class 결제방법코드 {
                    public const string 현금 = "10";
                    public const string 수표 = "20";
                    public const string 어음 = "30";
                    public const string 외상 = "40";
                }
                
                /// <summary>
                /// Six-digit contract states sharing the prefix 111. They differ from 고객상태코드, which
                /// uses prefix 101, so 정상 has a different value in each.
                /// </summary>
                public static class 계약상태코드 {
                    public const string 정상 = "111001";
                    public const string 해지 = "111007";
                    public const string 취소 = "111009";
                }

                /// <summary>
                /// Customer states; 미가입 is all zeros and does not follow the 101 prefix of the
                /// others.
                /// </summary>
                public static class 고객상태코드 {
                    public const string 정상 = "101001";
                    public const string 해지 = "101007";
                    public const string 가입취소 = "101009";
                    public const string 미가입 = "000000";
                }

                /// <summary>
                /// Purchase is "1" and sales is "2" here, the reverse of 전자세금계산서.발급구분, so a value
                /// must be converted rather than passed through when moving between the two.
                /// </summary>
                public static class 매입_매출구분 {
                    public const string 매입 = "1";
                    public const string 매출 = "2";
                }
                
                /// <summary>
                /// Identifier type of a trading party: business registration number, resident
                /// registration number or foreigner.
                /// </summary>
                public static class 사업자등록번호구분코드 {
                    public const string 사업자등록번호 = "01";
                    public const string 주민등록번호 = "02";
                    public const string 외국인 = "03";
                }
                
                /// <summary>
                /// Amendment reason codes 01 to 06 used when reissuing a corrected invoice.
                /// </summary>
                public static class 수정사유코드 {
                    public const string 기재사항의착오정정 = "01";
                    public const string 공급가액변동 = "02";
                    public const string 환입 = "03";
                    public const string 계약의해제 = "04";
                    public const string 내국신용장사후개설 = "05";
                    public const string 착오에의한이중발행 = "06";
                }
                
                /// <summary>
                /// Two-digit receipt or claim codes, whereas 영수청구구분.코드 uses single digits for the
                /// same three meanings ("01" here matches "1" there).
                /// </summary>
                public static class 영수구분 {
                    public const string 미확인 = "00";
                    public const string 영수 = "01";
                    public const string 청구 = "02";
                }
                
                /// <summary>
                /// Scheme names for an HTTP Authorization header, with the standard Basic and
                /// Bearer spellings.
                /// </summary>
                public static class 인증방식구분 {
                    public const string Basic = "Basic";
                    public const string Bearer = "Bearer";
                }
                
                /// <summary>
                /// Two-digit invoice classifications. 종류.코드 uses single digits "1" to "5" for the
                /// same five kinds.
                /// </summary>
                public static class 전자세금계산서분류 {
                    public const string 일반 = "01";
                    public const string 영세 = "02";
                    public const string 위수탁 = "03";
                    public const string 수입 = "04";
                    public const string 영세율_위수탁 = "05";
                }
                
                /// <summary>
                /// Two-digit document kinds matching 분류.코드 "1" to "4" in meaning but not in width.
                /// </summary>
                public static class 전자세금계산서종류 {
                    public const string 세금계산서 = "01";
                    public const string 수정세금계산서 = "02";
                    public const string 계산서 = "03";
                    public const string 수정계산서 = "04";
                }
                
                /// <summary>
                /// Kind names. The two "(자동)" variants have no code in 전자세금계산서종류, so they can only
                /// be chosen by the calling code, not by looking up a code.
                /// </summary>
                public static class 전자세금계산서종류_명칭 {
                    public const string 세금계산서 = "세금계산서";
                    public const string 수정세금계산서 = "수정세금계산서";
                    public const string 수정세금계산서자동 = "수정세금계산서(자동)";
                    public const string 계산서 = "계산서";
                    public const string 수정계산서 = "수정계산서";
                    public const string 수정계산서자동 = "수정계산서(자동)";
                }
                
                /// <summary>
                /// Access route codes; two six-digit values sharing the prefix 301.
                /// </summary>
                public static class 접근구분 {
                    public const string 인사이드뱅크 = "301001";
                    public const string WEB_CMS = "301002";
                }
            } //static class EC뱅크 
            /// <summary>
            /// Tax-office reporting states. "4" and "5" have no source in 전송구분.국세청신고구분변환, which
            /// yields only "0" to "3" or "9".
            /// </summary>
            public static class 국세청신고구분 {
                public const string 미전송 = "0";
                public const string 전송중 = "1";
                public const string 전송완료 = "2";
                public const string 전송실패 = "3";
                public const string 확인요청 = "4";
                public const string 전송불가 = "5";
                public const string 기타 = "9";
            }
            /// <summary>
            /// Issuance type with names and codes but no lookup method, so converting between them
            /// needs code outside this table.
            /// </summary>
            public static class 문서발급구분 {
                public static class 이름 {
                    public const string 미발급 = "미발급";
                    public const string 발급 = "발급";
                    public const string 역발급 = "역발급";
                } // static class 이름

                public static class 코드 {
                    public const string 미발급 = "0";
                    public const string 발급 = "1";
                    public const string 역발급 = "2";
                } // static class 코드
            } // static class 문서발급구분
            /// <summary>
            /// Issuance channel codes "0" to "7"; "0" means not specified.
            /// </summary>
            public static class 발급유형 {
                public const string 미지정 = "0";
                public const string 인터넷발급 = "1";
                public const string ARS발급 = "2";
                public const string VAN발급 = "3";
                public const string ASP발급 = "4";
                public const string 자체발급 = "5";
                public const string 겸용서식발급 = "6";
                public const string 대리발급 = "7";
            }
            /// <summary>
            /// Document kind as a single-digit code with a parallel name class and no lookup
            /// method.
            /// </summary>
            public static class 분류 {
                public static class 이름 {
                    public const string 세금계산서 = "세금계산서";
                    public const string 수정세금계산서 = "수정세금계산서";
                    public const string 계산서 = "계산서";
                    public const string 수정계산서 = "수정계산서";
                } // static class 이름

                public static class 코드 {
                    public const string 세금계산서 = "1";
                    public const string 수정세금계산서 = "2";
                    public const string 계산서 = "3";
                    public const string 수정계산서 = "4";
                } // static class 코드
            } // static class 분류
            /// <summary>
            /// Business-place types: "00" ordinary, and "10" and "11" for the two agency forms.
            /// </summary>
            public static class 사업장 {
                public static class 유형 {
                    public const string 일반 = "00";
                    public const string 세무대리 = "10";
                    public const string 수임납세 = "11";
                }
            }
            /// <summary>
            /// Parameters and states for a real-time inquiry.
            /// </summary>
            public static class 실시간조회 {
                /// <summary>
                /// Inquiry periods. "0" is monthly; "1" to "3" cover the first half-year period and
                /// "4" to "6" the second, each as a preliminary, final and combined variant.
                /// </summary>
                public static class INQUIRY_TYPE {
                    public const string 월별 = "0";
                    public const string 분기1기예정 = "1";
                    public const string 분기1기확정 = "2";
                    public const string 분기1기 = "3";
                    public const string 분기2기예정 = "4";
                    public const string 분기2기확정 = "5";
                    public const string 분기2기 = "6";
                }
                /// <summary>
                /// Result of an inquiry. "2" (no records) is distinct from "1" (error), so an empty
                /// result should not be treated as a failure.
                /// </summary>
                public static class 결과상태 {
                    public const string 정상 = "0";
                    public const string 오류 = "1";
                    public const string 내역없음 = "2";
                }
                /// <summary>
                /// Job processing states from preparation through waiting and running to success,
                /// cancellation or error.
                /// </summary>
                public static class 처리상태 {
                    public const string 준비 = "0";
                    public const string 대기 = "1";
                    public const string 실행중 = "2";
                    public const string 성공 = "3";
                    public const string 취소 = "4";
                    public const string 오류 = "5";
                }
            }
            /// <summary>
            /// Two-digit identifiers for the two linked external services.
            /// </summary>
            public static class 연동서비스구분 {
                public const string 이세로 = "01";
                public const string 하이웍스빌 = "02";
            }
            /// <summary>
            /// Receipt or claim, as single-digit codes with parallel names and no lookup method.
            /// </summary>
            public static class 영수청구구분 {
                public static class 이름 {
                    public const string 미확인 = "미확인";
                    public const string 영수 = "영수";
                    public const string 청구 = "청구";
                } // static class 이름

                public static class 코드 {
                    public const string 미확인 = "0";
                    public const string 영수 = "1";
                    public const string 청구 = "2";
                } // static class 코드
            }
            /// <summary>
            /// Which date a period search filters on: writing, issuance or transmission date.
            /// </summary>
            public static class 조회기간구분 {
                public const string 작성일자 = "1";
                public const string 발급일자 = "2";
                public const string 전송일자 = "3";
            }
            /// <summary>
            /// Invoice kind names and single-digit codes. 위수탁영세율 is "5", matching 전자세금계산서분류.영세율_위수탁
            /// "05" in meaning.
            /// </summary>
            public static class 종류 {
                public static class 이름 {
                    public const string 일반 = "일반";
                    public const string 영세율 = "영세율";
                    public const string 위수탁 = "위수탁";
                    public const string 수입 = "수입";
                    public const string 위수탁영세율 = "위수탁영세율";
                } // static class 이름

                public static class 코드 {
                    public const string 일반 = "1";
                    public const string 영세율 = "2";
                    public const string 위수탁 = "3";
                    public const string 수입 = "4";
                    public const string 위수탁영세율 = "5";
                } // static class 코드
            } // static class 종류
            /// <summary>
            /// Cancellation states; "9" is a catch-all, as in 국세청신고구분.
            /// </summary>
            public static class 취소상태 {
                public const string 취소요청 = "1";
                public const string 취소승인 = "2";
                public const string 취소불가 = "3";
                public const string 기타 = "9";
            }
        } // static class 전자세금계산서

        /// <summary>
        /// Menu product codes and menu item types.
        /// </summary>
        public static class 메뉴 {
            /// <summary>
            /// Product codes. The second entry's value "HM3" does not repeat its identifier, unlike
            /// the other two, so look the code up by its value rather than by its name.
            /// </summary>
            public static class 제품코드 {
                public static readonly string IBL = "IBL";
                public static readonly string IBL_얼마에요ERP = "HM3";
                public static readonly string IBF = "IBF";
            }
            /// <summary>
            /// Single-letter menu node types: G for a group, U for a URI entry, M for a menu.
            /// </summary>
            public static class 유형 {
                public static readonly string 그룹 = "G";
                public static readonly string URI = "U";
                public static readonly string 메뉴 = "M";
            }
        }

        public static partial class 연구비 {
            /// <summary>
            /// Research-fund project status names. CDNM maps three-digit codes to them; 110 sits
            /// between 100 and 200.
            /// </summary>
            public static class RS_PJ_STATUS_NM {
                public const string 신규         = "신규";
                public const string 과제년도변경 = "과제년도변경";
                public const string 작성중     = "작성중";
                public const string 등록완료     = "등록완료";
                public const string 진행       = "진행";
                public const string 기간완료     = "기간완료";
                public const string 종료       = "종료";
                /// <summary>
                /// Exact-match lookup: "400" gives "진행", "110" gives "과제년도변경", and anything else,
                /// including "4" or null, gives an empty string.
                /// </summary>
                public static string CDNM(string szCD) {
                    switch(szCD) {
                        case "100": return 신규;
                        case "110": return 과제년도변경;
                        case "200": return 작성중;
                        case "300": return 등록완료;
                        case "400": return 진행;
                        case "500": return 기간완료;
                        case "600": return 종료;
                    }
                    return string.Empty;
                }
            } // static class RS_PJ_STATUS_NM
            /// <summary>
            /// Approval request states 100 to 400, each mapped by CDNM to its name or to an empty
            /// string.
            /// </summary>
            public static class RS_APPR_STATUS_NM {
                public const string 신청 = "신청";
                public const string 승인 = "승인";
                public const string 반려 = "반려";
                public const string 삭제 = "삭제";
                /// <summary>
                /// For example, "300" gives "반려" and "500" gives an empty string.
                /// </summary>
                public static string CDNM(string szCD) {
                    switch(szCD) {
                        case "100": return 신청;
                        case "200": return 승인;
                        case "300": return 반려;
                        case "400": return 삭제;
                    }
                    return string.Empty;
                }
            } // static class RS_APPR_STATUS_NM
            /// <summary>
            /// Modification request states with three codes, 100 to 300.
            /// </summary>
            public static class RS_MOD_STATUS_NM {
                public const string 승인신청 = "승인신청";
                public const string 승인완료 = "승인완료";
                public const string 반려     = "반려";
                public static string CDNM(string szCD) {
                    switch(szCD) {
                        case "100": return 승인신청;
                        case "200": return 승인완료;
                        case "300": return 반려;
                    }
                    return string.Empty;
                }
            } // static class RS_MOD_STATUS_NM
            /// <summary>
            /// Researcher role: "0" is principal and "1" is participating. These codes are single
            /// digits, unlike the three-digit status tables around them.
            /// </summary>
            public static class RS_GBN_NM {
                public const string 책임연구원 = "책임연구원";
                public const string 참여연구원 = "참여연구원";
                public static string CDNM(string szCD) {
                    switch(szCD) {
                        case "0": return 책임연구원;
                        case "1": return 참여연구원;
                    }
                    return string.Empty;
                }
            } // static class RS_GBN_NM
            /// <summary>
            /// Processing states 100 to 400; "100" means not yet registered.
            /// </summary>
            public static class RS_PROC_STATUS_NM {
                public const string 미등록 = "미등록";
                public const string 승인요청 = "승인요청";
                public const string 승인완료 = "승인완료";
                public const string 반려     = "반려";
                public static string CDNM(string szCD) {
                    switch(szCD) {
                        case "100": return 미등록;
                        case "200": return 승인요청;
                        case "300": return 승인완료;
                        case "400": return 반려;
                    }
                    return string.Empty;
                }
            }
            /// <summary>
            /// Payment states. "150" lies between 대기 (100) and 완료 (200), so numbering is not in
            /// steps of 100 here.
            /// </summary>
            public static class RS_PAY_STATUS_NM {
                public const string 대기     = "대기";
                public const string 요청     = "요청";
                public const string 완료     = "완료";
                public static string CDNM(string szCD) {
                    switch(szCD) {
                        case "100": return 대기;
                        case "150": return 요청;
                        case "200": return 완료;
                    }
                    return string.Empty;
                }
            }
            /// <summary>
            /// Payment type keyed by uppercase words; "cash" in lowercase matches nothing and gives
            /// an empty string.
            /// </summary>
            public static class RS_PAY_TYPE_NM {
                public const string 현금     = "현금";
                public const string 기타     = "기타";
                public static string CDNM(string szCD) {
                    switch(szCD) {
                        case "CASH": return 현금;
                        case "ETC" : return 기타;
                    }
                    return string.Empty;
                }
            }
            /// <summary>
            /// Request kind keyed by single uppercase letters: C for card use, A for account
            /// transfer, E for other use.
            /// </summary>
            public static class RS_REQ_KIND_NM {
                public const string 카드사용 = "카드사용";
                public const string 계좌이체 = "계좌이체";
                public const string 기타사용 = "기타사용";
                public static string CDNM(string szCD) {
                    switch(szCD) {
                        case "C": return 카드사용;
                        case "A": return 계좌이체;
                        case "E": return 기타사용;
                    }
                    return string.Empty;
                }
            }
            public static partial class RS_TAXBILL_TAX_G_NM {
                /// <summary>
                /// Tax category names for research-fund tax invoices. There is no code table or
                /// lookup for them in this class.
                /// </summary>
                public const string 부가세 = "부가세";
                public const string 영세율 = "영세율";
                public const string 면세   = "면세";
            }
        } //static class 연구비
    } //class DRADEREXCode
}
