/*
 * Holds nested static classes of code constants for the elrenia CMS area and for bank transactions
 * under DRADEREXCode.CMS. 코드 classes hold short stored code strings, and 이름 classes hold display
 * text, paired with 코드 by member identifier. A few static methods convert between the two by
 * switching over literal labels; they return string.Empty for anything unmatched, null included.
 * Nothing here holds mutable state, so callers need no call order. Most classes are partial and
 * can gain members in other declarations. Every constant is a string except in 서비스상태코드, which uses
 * int.
 */
using FAF.Common.Code;

namespace DRADEREX.Common.Code
{
    public partial class DRADEREXCode : CommonCode {
        #region CMS
            public static partial class CMS
            {
                public static partial class elrenia {

                    public static partial class 전자결제
                    {
                        public static partial class 세금계산서종류
                        {
                            public static partial class 코드 {
                                /// <summary>
                                /// 세금계산서종류 is declared twice as partial, and the two bodies merge
                                /// into one class holding both 코드 and 이름. Each 코드 member pairs with
                                /// the 이름 member of the same identifier. For example, 코드.수입세금계산서
                                /// "31" goes with 이름.수입세금계산서, so pair them by name rather than by
                                /// position. These are const, so their values are copied into any
                                /// compiled caller, and a change here only reaches callers once
                                /// they are rebuilt.
                                /// </summary>
                                public const string 전자세금계산서 = "11";
                                public const string 전자계산서 = "21";
                                public const string 수입세금계산서 = "31";
                                public const string 종이세금계산서 = "41";
                                public const string 종이계산서영수증 = "51";
                            }
                        }

                        public static partial class 세금계산서종류
                        {
                            public static partial class 이름 {
                                /// <summary>
                                /// Every value equals its identifier except 종이계산서영수증. Its text
                                /// "종이계산서(영수증)" holds parentheses, which an identifier cannot
                                /// contain, so for that entry the display text cannot be produced
                                /// from the member name and must be read from this constant.
                                /// </summary>
                                public const string 전자세금계산서 = "전자세금계산서";
                                public const string 전자계산서 = "전자계산서";
                                public const string 수입세금계산서 = "수입세금계산서";
                                public const string 종이세금계산서 = "종이세금계산서";
                                public const string 종이계산서영수증 = "종이계산서(영수증)";
                            }
                        }

                        public static partial class 상품구분
                        {
                            public static partial class 이름
                            {
                                /// <summary>
                                /// These are static readonly fields, not const. They are read at
                                /// run time, so a changed value reaches callers without recompiling
                                /// them. The price is that they cannot serve as switch case labels
                                /// or attribute arguments. 외담대구매팩토링 holds a slash, "외담대/구매팩토링",
                                /// that its identifier drops.
                                /// </summary>
                                public static readonly string 전자채권담보대출 = "전자채권담보대출";
                                public static readonly string 외담대구매팩토링 = "외담대/구매팩토링";
                                public static readonly string 동반외담대 = "동반외담대";
                                public static readonly string 동반성장론 = "동반성장론";
                                public static readonly string B2B구매자금대출 = "B2B구매자금대출";
                                public static readonly string 구매론 = "구매론";
                            }

                            public static partial class 코드 {
                                /// <summary>
                                /// Codes "1" through "6" are declared in the same order as 이름, and
                                /// each pairs with the 이름 member of the same identifier; for
                                /// example, 코드.동반성장론 "4" goes with 이름.동반성장론 "동반성장론". This 상품구분 sits
                                /// under 전자결제 and is a different type from elrenia.상품구분 further
                                /// down, which uses two-digit values such as "00" and "10".
                                /// </summary>
                                public static readonly string 전자채권담보대출 = "1";
                                public static readonly string 외담대구매팩토링 = "2";
                                public static readonly string 동반외담대 = "3";
                                public static readonly string 동반성장론 = "4";
                                public static readonly string B2B구매자금대출 = "5";
                                public static readonly string 구매론 = "6";
                            }
                        }
                        public static partial class 업체구분
                        {
                            public static partial class 코드 {
                                /// <summary>
                                /// 구매기업 "1" and 판매기업 "2" are const, so callers compiled against
                                /// them keep the old value until rebuilt. By업체구분 below can name
                                /// 판매기업 before its declaration because member order within a C#
                                /// class does not affect name lookup.
                                /// </summary>
                                public const string 구매기업 = "1";
                                /// <summary>
                                /// Turns a display name back into its code: "구매기업" gives "1" and
                                /// "판매기업" gives "2". Any other text returns string.Empty, including
                                /// empty input, padded input such as " 구매기업", or null, which
                                /// matches no case label. The labels are literals that must stay
                                /// equal to 이름.구매기업 and 이름.판매기업, or passing an 이름 constant here
                                /// stops returning its code.
                                /// </summary>
                                public static string By업체구분(string szStatusGbn)
                                {
                                    switch (szStatusGbn)
                                    {
                                        case "구매기업":
                                            return 코드.구매기업;
                                        case "판매기업":
                                            return 코드.판매기업;
                                    }
                                    // string.Empty is the no-match result and is never one of the
                                    // codes above, so a caller can tell a miss by testing for it.
                                    return string.Empty;
                                }
                                public const string 판매기업 = "2";
                            }

                            public static partial class 이름 {
                                /// <summary>
                                /// Each value equals its identifier and the matching case label in
                                /// By업체구분. So By업체구분(이름.판매기업) returns 코드.판매기업, "2", and the same
                                /// round trip holds for 구매기업.
                                /// </summary>
                                public const string 구매기업 = "구매기업";
                                public const string 판매기업 = "판매기업";
                            }
                        }
                        public static partial class 거래구분
                        {
                            public static partial class 코드
                            {
                                /// <summary>
                                /// These are two-character codes whose first digit forms groups:
                                /// "01" to "06", "20" and "21", "41", and "60" and "61". The
                                /// leading zero is part of the value, so "01" and "1" are different
                                /// codes. This 거래구분 is separate from 은행.거래구분, which uses
                                /// one-character codes. Being static readonly, these cannot be
                                /// switch case labels.
                                /// </summary>
                                public static readonly string 전자방식외담대 = "01";
                                public static readonly string 구매론 = "02";
                                public static readonly string B2B구매론 = "03";
                                public static readonly string 판매론 = "04";
                                public static readonly string 미래채권 = "05";
                                public static readonly string 구매팩토링 = "06";
                                public static readonly string 신한동반성장론_구매 = "20";
                                public static readonly string 전자채권 = "21";
                                public static readonly string 전자어음 = "41";
                                public static readonly string 신한동반외담대_판매 = "60";
                                public static readonly string 신한동반성장론_판매 = "61";
                            }
                        }
                    } 
                    
                    //ACCT_DISP_GBN: 차정 계좌번호 표시 구분 - 1.신계좌,2.구계좌
                    public static partial class ACCT_DISP_GBN {
                        /// <summary>
                        /// These are single-character codes. A two-digit form such as "01" equals
                        /// neither member under ordinary string comparison.
                        /// </summary>
                        public const string 신계좌 = "1";
                        public const string 구계좌 = "2";
                    }
                    //ACCT_OLD_BANK_GBN: 계좌(구은행)구분 - 01.신한, 02.구조흥, 03.구신한은행
                    public static partial class ACCT_OLD_BANK_GBN {
                        /// <summary>
                        /// These three identifiers also appear in 구은행구분 below, but there the values
                        /// are "0" to "2" while here they are "01" to "03". A value read under one
                        /// class therefore never equals the same-named member of the other, and the
                        /// class must match the field the value came from.
                        /// </summary>
                        public const string 신한   = "01";
                        public const string 구조흥 = "02";
                        public const string 구신한 = "03";
                    }
                    //APPR_MENU_GBN 
                    public static partial class APPR_MENU_GBN {
                        /// <summary>
                        /// These are two-digit codes "01" through "04" in sequence, and the padding
                        /// is part of each value.
                        /// </summary>
                        public const string 결재     = "01";
                        public const string 승인     = "02";
                        public const string 승인취소 = "03";
                        public const string 거래바구니 = "04";
                    }
                    //AUTH_GBN
                    public static partial class AUTH_GBN {
                        /// <summary>
                        /// The class holds two groups of codes: "1" to "3" and "10" to "12". As
                        /// text, "10", "11" and "12" sort between "1" and "2", so a text sort and a
                        /// numeric sort order these differently. Equality checks are unaffected,
                        /// because "1" and "10" never compare equal.
                        /// </summary>
                        public const string 확인     = "1";
                        public const string 승인     = "2";
                        public const string 필수결재 = "3";

                        public const string 상세보기 = "10";
                        public const string 거래담기실행 = "11";
                        public const string 승인취소 = "12";
                    }
                    //BULKTRAN_BP_ERP_STATUS_ID
                    public static partial class BULKTRAN_BP_ERP_STATUS_ID {
                        /// <summary>
                        /// These are three-digit status codes for one ERP source. The same status
                        /// in other classes has a different width and value. For example, 처리중 is
                        /// "004" here, "5" in BULKTRAN_CO3_ERP_STATUS_ID and "01" in
                        /// BULKTRAN_ERP_STATUS_ID. A status must therefore be compared with the
                        /// class that matches the system it came from.
                        /// </summary>
                        public const string 등록       = "000"; //EIIDVUU_ERP_GRD_LI.EIIDVUU_ERP_STATUS_ID : 대량이체 일괄 결과처리:비즈파트너
                        public const string 상신       = "001"; //EIIDVUU_ERP_GRD_LI.EIIDVUU_ERP_STATUS_ID : 대량이체 일괄 결과처리:비즈파트너
                        public const string 승인       = "002"; //EIIDVUU_ERP_GRD_LI.EIIDVUU_ERP_STATUS_ID : 대량이체 일괄 결과처리:비즈파트너
                        public const string 처리전     = "003"; //EIIDVUU_ERP_GRD_LI.EIIDVUU_ERP_STATUS_ID : 대량이체 일괄 결과처리:비즈파트너
                        public const string 처리중     = "004"; //EIIDVUU_ERP_GRD_LI.EIIDVUU_ERP_STATUS_ID : 대량이체 일괄 결과처리:비즈파트너
                        public const string 정상       = "005"; //EIIDVUU_ERP_GRD_LI.EIIDVUU_ERP_STATUS_ID : 대량이체 일괄 결과처리:비즈파트너
                        public const string 확인       = "006"; //EIIDVUU_ERP_GRD_LI.EIIDVUU_ERP_STATUS_ID : 대량이체 일괄 결과처리:비즈파트너
                        /// <summary>
                        /// After "006" the values jump to "011", "012" and "016". They are fixed
                        /// labels, not positions, so no arithmetic on one gives a neighbouring
                        /// status.
                        /// </summary>
                        public const string 승인취소   = "011"; //EIIDVUU_ERP_GRD_LI.EIIDVUU_ERP_STATUS_ID : 대량이체 일괄 결과처리:비즈파트너
                        public const string 승인자반려 = "012"; //EIIDVUU_ERP_GRD_LI.EIIDVUU_ERP_STATUS_ID : 대량이체 일괄 결과처리:비즈파트너
                        public const string 확인자반려 = "016"; //EIIDVUU_ERP_GRD_LI.EIIDVUU_ERP_STATUS_ID : 대량이체 일괄 결과처리:비즈파트너
                    }
                    //BULKTRAN_CO3_ERP_STATUS_ID
                    public static partial class BULKTRAN_CO3_ERP_STATUS_ID {
                        /// <summary>
                        /// These are single-digit codes with no "1" or "6", so a received "1" or
                        /// "6" equals no member here. This class has 오류 and 반려, which have no
                        /// same-named member in BULKTRAN_BP_ERP_STATUS_ID.
                        /// </summary>
                        public const string 등록     = "0"; //ERP_STATUS_ID - 외부 ERP 상태코드
                        public const string 상신     = "2"; //ERP_STATUS_ID - 외부 ERP 상태코드
                        public const string 승인완료 = "3"; //ERP_STATUS_ID - 외부 ERP 상태코드
                        public const string 처리전   = "4"; //ERP_STATUS_ID - 외부 ERP 상태코드
                        public const string 처리중   = "5"; //ERP_STATUS_ID - 외부 ERP 상태코드
                        public const string 정상처리 = "7"; //ERP_STATUS_ID - 외부 ERP 상태코드
                        public const string 오류     = "8"; //ERP_STATUS_ID - 외부 ERP 상태코드
                        public const string 반려     = "9"; //ERP_STATUS_ID - 외부 ERP 상태코드
                    }
                    //BULKTRAN_CO3_TRAN_TYPE_CD
                    public static partial class BULKTRAN_CO3_TRAN_TYPE_CD {
                        /// <summary>
                        /// These are two-character alphanumeric codes. Ordinary string equality is
                        /// case-sensitive, so a lowercase "e2" would not equal 대량즉시 "E2".
                        /// </summary>
                        public const string 대량즉시 = "E2"; //TRAN_TYPE_CD - 이체유형
                        public const string 대량급여즉시 = "E3"; //TRAN_TYPE_CD - 이체유형
                        public const string 대량예약 = "EG"; //TRAN_TYPE_CD - 이체유형
                        public const string 대량급여예약 = "EH"; //TRAN_TYPE_CD - 이체유형
                    }
                    //BULKTRAN_DZA_STATUS_ID
                    public static partial class BULKTRAN_DZA_STATUS_ID {
                        //대량이체 일괄 결과처리:더존ERP
                        public const string 전송요청       = "1";
                        /// <summary>
                        /// Several members share a value: 상신, 확인 and 처리전 are all "5", and 반려 and 취소
                        /// are both "7". A comparison against any one of them is true for the
                        /// others too. A lookup from value to name cannot recover which of those
                        /// members was meant, so code that must distinguish them needs more than
                        /// this status value.
                        /// </summary>
                        public const string 수신중         = "2";
                        public const string 수신완료       = "3";
                        public const string 수신취소_오류  = "4";
                        public const string 상신       = "5";
                        public const string 확인       = "5";
                        public const string 승인       = "6";
                        public const string 반려       = "7";
                        public const string 취소       = "7";
                        public const string 처리전     = "5";
                        public const string 처리중     = "8";
                        public const string 처리완료   = "9";
                        /// <summary>
                        /// 처리오류 "10" and 전표처리완료 "11" are two characters while the rest are one. A
                        /// text sort therefore places them between "1" and "2".
                        /// </summary>
                        public const string 처리오류   = "10";
                        public const string 전표처리완료   = "11";
                    }
                    //BULKTRAN_ERP_STATUS_ID
                    public static partial class BULKTRAN_ERP_STATUS_ID {
                        /// <summary>
                        /// Each value equals the member of the same name in TRAN_ERP_STATUS_ID; for
                        /// example, 승인 is "12" in both. This class adds 처리완료 "04" and 임시저장 "41",
                        /// which TRAN_ERP_STATUS_ID does not declare.
                        /// </summary>
                        public const string 처리전   = "00"; //BULKTRAN_ERP_STATUS_ID - 처리전         : N0##:일괄결과자료(표준HDP) 전표처리상태코드:외부 ERP
                        public const string 처리중   = "01"; //BULKTRAN_ERP_STATUS_ID - 처리중         : N0##:일괄결과자료(표준HDP) 전표처리상태코드:외부 ERP
                        public const string 정상처리 = "02"; //BULKTRAN_ERP_STATUS_ID - 정상처리       : N0##:일괄결과자료(표준HDP) 전표처리상태코드:외부 ERP
                        public const string 처리오류 = "03"; //BULKTRAN_ERP_STATUS_ID - 처리오류       : N0##:일괄결과자료(표준HDP) 전표처리상태코드:외부 ERP
                        public const string 처리완료 = "04"; //BULKTRAN_ERP_STATUS_ID - 처리완료       : N0##:일괄결과자료(표준HDP) 전표처리상태코드:외부 ERP
                        public const string 상신     = "10"; //BULKTRAN_ERP_STATUS_ID - 상신           : N0##:일괄결과자료(표준HDP) 전표처리상태코드:외부 ERP
                        public const string 확인     = "11"; //BULKTRAN_ERP_STATUS_ID - 확인           : N0##:일괄결과자료(표준HDP) 전표처리상태코드:외부 ERP
                        public const string 승인     = "12"; //BULKTRAN_ERP_STATUS_ID - 승인           : N0##:일괄결과자료(표준HDP) 전표처리상태코드:외부 ERP
                        public const string 반려     = "20"; //BULKTRAN_ERP_STATUS_ID - 반려           : N0##:일괄결과자료(표준HDP) 전표처리상태코드:외부 ERP
                        public const string 확인자반려 = "21"; //BULKTRAN_ERP_STATUS_ID - 확인자반려     : N0##:일괄결과자료(표준HDP) 전표처리상태코드:외부 ERP
                        public const string 승인자반려 = "22"; //BULKTRAN_ERP_STATUS_ID - 승인자반려     : N0##:일괄결과자료(표준HDP) 전표처리상태코드:외부 ERP
                        public const string 자동반려   = "23"; //BULKTRAN_ERP_STATUS_ID - 자동반려       : N0##:일괄결과자료(표준HDP) 전표처리상태코드:외부 ERP
                        public const string 취소     = "30"; //BULKTRAN_ERP_STATUS_ID - 취소           : N0##:일괄결과자료(표준HDP) 전표처리상태코드:외부 ERP
                        public const string 상신취소 = "31"; //BULKTRAN_ERP_STATUS_ID - 상신취소       : N0##:일괄결과자료(표준HDP) 전표처리상태코드:외부 ERP
                        public const string 승인취소 = "32"; //BULKTRAN_ERP_STATUS_ID - 승인취소       : N0##:일괄결과자료(표준HDP) 전표처리상태코드:외부 ERP
                        public const string 삭제     = "40"; //BULKTRAN_ERP_STATUS_ID - 삭제           : N0##:일괄결과자료(표준HDP) 전표처리상태코드:외부 ERP
                        public const string 임시저장 = "41"; //BULKTRAN_ERP_STATUS_ID - 임시저장       : N0##:일괄결과자료(표준HDP) 전표처리상태코드:외부 ERP
                    }
                    //BULKTRAN_ERP_STATUS_NM
                    public static partial class BULKTRAN_ERP_STATUS_NM {
                        /// <summary>
                        /// Every value equals its identifier, so the member name and the display
                        /// text are interchangeable. This list has 처리완료, which TRAN_ERP_STATUS_NM
                        /// lacks. It also holds names such as 등록, 정상, 오류, 일괄결재 and 일괄승인 that have
                        /// no same-named code in BULKTRAN_ERP_STATUS_ID.
                        /// </summary>
                        public const string 처리전     = "처리전";
                        public const string 처리중     = "처리중";
                        public const string 처리완료   = "처리완료";
                        public const string 정상       = "정상";
                        public const string 정상처리   = "정상처리";
                        public const string 오류       = "오류";
                        public const string 처리오류   = "처리오류";
                        public const string 등록       = "등록";
                        public const string 상신       = "상신";
                        public const string 승인       = "승인";
                        public const string 확인       = "확인";
                        public const string 반려       = "반려";
                        public const string 승인자반려 = "승인자반려";
                        public const string 확인자반려 = "확인자반려";
                        public const string 자동반려   = "자동반려";
                        public const string 취소       = "취소";
                        public const string 상신취소   = "상신취소";
                        public const string 승인취소   = "승인취소";
                        public const string 삭제       = "삭제";
                        public const string 일괄결재   = "일괄결재";
                        public const string 일괄승인   = "일괄승인";
                    }
                    //BULKTRAN_ERP_TYPE   대량이체 일괄 결과처리:ERP 처리구분 :BULK_TRAN_ERP
                    public static partial class BULKTRAN_ERP_TYPE {
                        /// <summary>
                        /// Every value is the same text as its identifier. The five members equal
                        /// those of TRAN_ERP_TYPE one for one, so a string check against either
                        /// class gives the same result.
                        /// </summary>
                        public const string 더존ERP         = "더존ERP";
                        public const string 외부ERP_등록    = "외부ERP_등록";
                        public const string 외부ERP_실행    = "외부ERP_실행";
                        public const string 외부ERP_목록상태갱신 = "외부ERP_목록상태갱신";
                        public const string 외부ERP_처리결과     = "외부ERP_처리결과";
                    }
                    //BULKTRAN_LIST_GBN_CD
                    public static partial class BULKTRAN_LIST_GBN_CD {
                        /// <summary>
                        /// Both codes are two-digit. TRAN_LIST_GBN_CD declares only "00", which
                        /// equals 외부ERP수신목록 here.
                        /// </summary>
                        public const string 외부ERP수신목록 = "00";
                        public const string 외부ERP대량해외송금신청수신목록   = "01";
                    }
                    //BULKTRAN_RESULT_CD : 송금처리상태
                    public static partial class BULKTRAN_RESULT_CD {
                        /// <summary>
                        /// A name does not carry the same code across classes. Here 반려 is "10" and
                        /// 취소 is "11". TRAN_STATUS_ID has 반려 "06" and 취소 "11", and SANGTAE_GBN has
                        /// 반려 "10".
                        /// </summary>
                        public const string 처리전 = "00";
                        public const string 처리중 = "01";
                        public const string 처리완료 = "02";
                        public const string 삭제   = "09";
                        public const string 반려   = "10";
                        public const string 취소   = "11";
                    }
                    //ID이용자구분
                    public static partial class ID이용자구분 {
                        //ID이용자구분 : ID이용자구분: 0.비즈파트너, 1.연구비관리 - NDCPKPC058I
                        public const string 비즈파트너 = "0";
                        public const string 연구비관리 = "1";
                    }
                    //REMITTEE_GBN_NM
                    public static partial class REMITTEE_GBN_NM {
                        /// <summary>
                        /// Every value equals its identifier. The texts 정상, 오류 and 미확인 also name
                        /// the single-digit codes in 수취인성명조회_구분 further down.
                        /// </summary>
                        public const string 처리전   = "처리전";
                        public const string 처리중   = "처리중";
                        public const string 처리오류  = "처리오류";
                        public const string 처리완료  = "처리완료";
                        public const string 미확인   = "미확인";
                        public const string 정상     = "정상";
                        public const string 일치     = "일치";
                        public const string 가명일치  = "가명일치";
                        public const string 불일치    = "불일치";
                        public const string 오류     = "오류";
                    }
                    //RETR_G 입력 체크  0. 무시, 1. 전화면이동, 2. 목록번호갱신, 3. 다음화면이동
                    public static partial class RETR_G {
                        /// <summary>
                        /// These are single-digit codes "0" to "3". A caller handling anything
                        /// outside that range gets no matching member here.
                        /// </summary>
                        public const string 무시 = "0";
                        public const string 전화면이동 = "1";
                        public const string 목록번호갱신 = "2";
                        public const string 다음화면이동 = "3";
                    }

                    //SANGTAE_GBN
                    public static partial class SANGTAE_GBN {
                        /// <summary>
                        /// These are two-digit states "01" to "11" without "08", followed by "20"
                        /// and "99". A stored "08" equals no member.
                        /// </summary>
                        public const string 임시저장 = "01";
                        public const string 상신     = "02";
                        public const string 부분결재중 = "03";
                        public const string 승인대기   = "04";
                        public const string 부분승인중 = "05";
                        public const string 승인완료  = "06";
                        public const string 거래담기   = "07";
                        public const string 삭제     = "09";
                        public const string 반려     = "10";
                        public const string 승인취소  = "11";
                        public const string 자동반려  = "20";
                        public const string 시스템삭제 = "99";
                    }
                    //SERVER_STATE
                    public static partial class SERVER_STATE {
                        /// <summary>
                        /// "00" to "03" run in sequence, then "06" follows, so "04" and "05" match
                        /// nothing in this class.
                        /// </summary>
                        public const string 초기값     = "00";
                        public const string 서버처리중  = "01";
                        public const string 서버처리완료 = "02";
                        public const string 서버처리오류 = "03";
                        public const string 예약중     = "06";
                    }
                    //SUBMIT_GBN - NDCMAA
                    public static partial class SUBMIT_GBN {
                        /// <summary>
                        /// 등록 and 상신 share "02", and 단독실행 and 상세승인 share "17". A comparison with
                        /// one member of a pair is true for both, so the value alone cannot tell
                        /// them apart.
                        /// </summary>
                        public const string 임시저장 = "01";
                        public const string 등록 = "02";
                        public const string 상신     = "02";
                        public const string 결재     = "03";
                        public const string 수정     = "04";
                        public const string 삭제     = "05";
                        public const string 반려     = "06";
                        public const string 승인     = "07";
                        public const string 승인취소  = "08";
                        public const string 조회     = "09";
                        public const string 단독승인취소 = "16";
                        public const string 단독실행   = "17";
                        public const string 상세승인   = "17";
                        public const string 일괄반려   = "26";
                        public const string 일괄승인   = "27";
                    }
                    //SUBMIT_GBN_NEW
                    public static partial class SUBMIT_GBN_NEW
                    {
                        /// <summary>
                        /// Several names carry different codes than in SUBMIT_GBN: 승인 is "77"
                        /// instead of "07", 확인 is "03", and 상신취소 is "05". Moving a caller from one
                        /// class to the other changes the code it sends even when the member name
                        /// stays the same.
                        /// </summary>
                        public const string 임시저장    = "01";
                        public const string 상신      = "02";
                        public const string 확인      = "03";
                        public const string 수정      = "04";
                        public const string 상신취소   = "05";
                        public const string 확인자반려 = "06";
                        public const string 승인      = "77";
                        public const string B승인     = "47";
                        public const string 승인자취소 = "08";
                        public const string 조회      = "09";
                        public const string 등록성실행 = "10";
                        public const string 거래담기   = "11";
                        public const string 부분반려   = "12";
                        public const string 목록삭제   = "13";
                        public const string 승인자반려 = "14";
                        public const string 자동반려   = "20";
                        public const string 담긴거래일괄실행 = "57";       //등록하면서 승인, 샐행까지 성공한경우 ("57")
                        /// <summary>
                        /// 단독실행 and 담긴거래실행 both hold "67". The codes "37", "47", "57", "67", "77"
                        /// and "87" share their last digit, so they must be compared as whole
                        /// strings.
                        /// </summary>
                        public const string 단독실행   = "67";
                        public const string 담긴거래실행 = "67";          //담긴거래가 한건이상 실행
                        public const string B단독실행   = "37";
                        public const string 필수결재   = "87";
                        public const string 목록번호갱신 = "91";
                    }
                    //TRAN_ERP_STATUS_ID
                    public static partial class TRAN_ERP_STATUS_ID {
                        /// <summary>
                        /// Each value equals the member of the same name in BULKTRAN_ERP_STATUS_ID.
                        /// 처리완료 and 임시저장 exist only in that other class.
                        /// </summary>
                        public const string 처리전 = "00"; //ERP_STATUS_ID - 처리전         :거래바구니 : 외부 ERP 상태코드
                        public const string 처리중 = "01"; //ERP_STATUS_ID - 처리중         :거래바구니 : 외부 ERP 상태코드
                        public const string 정상처리 = "02"; //ERP_STATUS_ID - 정상처리       :거래바구니 : 외부 ERP 상태코드
                        public const string 처리오류 = "03"; //ERP_STATUS_ID - 처리오류       :거래바구니 : 외부 ERP 상태코드
                        public const string 상신     = "10"; //ERP_STATUS_ID - 상신           :거래바구니 : 외부 ERP 상태코드
                        public const string 확인     = "11"; //ERP_STATUS_ID - 확인           :거래바구니 : 외부 ERP 상태코드
                        public const string 승인     = "12"; //ERP_STATUS_ID - 승인           :거래바구니 : 외부 ERP 상태코드
                        public const string 반려     = "20"; //ERP_STATUS_ID - 반려           :거래바구니 : 외부 ERP 상태코드
                        public const string 확인자반려 = "21"; //ERP_STATUS_ID - 확인자반려     :거래바구니 : 외부 ERP 상태코드
                        public const string 승인자반려 = "22"; //ERP_STATUS_ID - 승인자반려     :거래바구니 : 외부 ERP 상태코드
                        public const string 자동반려   = "23"; //ERP_STATUS_ID - 자동반려       :거래바구니 : 외부 ERP 상태코드
                        public const string 취소     = "30"; //ERP_STATUS_ID - 취소           :거래바구니 : 외부 ERP 상태코드
                        public const string 상신취소   = "31"; //ERP_STATUS_ID - 상신취소       :거래바구니 : 외부 ERP 상태코드
                        public const string 승인취소   = "32"; //ERP_STATUS_ID - 승인취소       :거래바구니 : 외부 ERP 상태코드
                        public const string 삭제     = "40"; //ERP_STATUS_ID - 삭제           :거래바구니 : 외부 ERP 상태코드
                    }
                    //TRAN_ERP_STATUS_NM
                    public static partial class TRAN_ERP_STATUS_NM {
                        /// <summary>
                        /// Every value equals its identifier. Unlike BULKTRAN_ERP_STATUS_NM, this
                        /// class declares no 처리완료.
                        /// </summary>
                        public const string 처리전     = "처리전";
                        public const string 처리중     = "처리중";
                        public const string 정상       = "정상";
                        public const string 정상처리   = "정상처리";
                        public const string 오류       = "오류";
                        public const string 처리오류   = "처리오류";
                        public const string 등록       = "등록";
                        public const string 상신       = "상신";
                        public const string 승인       = "승인";
                        public const string 확인       = "확인";
                        public const string 반려       = "반려";
                        public const string 승인자반려 = "승인자반려";
                        public const string 확인자반려 = "확인자반려";
                        public const string 자동반려   = "자동반려";
                        public const string 취소       = "취소";
                        public const string 상신취소   = "상신취소";
                        public const string 승인취소   = "승인취소";
                        public const string 삭제       = "삭제";
                        public const string 일괄결재   = "일괄결재";
                        public const string 일괄승인   = "일괄승인";
                    }
                    //TRAN_ERP_TYPE   대량이체 일괄 결과처리:ERP 처리구분 :BULK_TRAN_ERP
                    public static partial class TRAN_ERP_TYPE {
                        /// <summary>
                        /// The values and identifiers match BULKTRAN_ERP_TYPE one for one.
                        /// </summary>
                        public const string 더존ERP = "더존ERP";
                        public const string 외부ERP_등록 = "외부ERP_등록";
                        public const string 외부ERP_실행 = "외부ERP_실행";
                        public const string 외부ERP_목록상태갱신 = "외부ERP_목록상태갱신";
                        public const string 외부ERP_처리결과 = "외부ERP_처리결과";
                    }
                    //TRAN_LIST_GBN_CD
                    public static partial class TRAN_LIST_GBN_CD {
                        public const string 외부ERP수신목록 = "00";
                    }
                    //TRAN_STATUS_ID : LIST_STATUS_ID : 처리상태
                    public static partial class TRAN_STATUS_ID {
                        /// <summary>
                        /// Two code families share this class: one-character "1" to "4" and
                        /// two-character "00" to "11". As strings, "1" and "01" differ, so 대기 "1"
                        /// never equals 처리중 "01" even though both parse to the integer 1.
                        /// Converting a status to a number before comparing would merge such pairs.
                        /// </summary>
                        public const string 대기 = "1";   //TRAN_STATUS_ID - 대기
                        public const string 정상 = "2";   //TRAN_STATUS_ID - 정상
                        public const string 오류 = "3";   //TRAN_STATUS_ID - 오류
                        public const string 거래담기 = "4"; //TRAN_STATUS_ID - 거래담기

                        public const string 처리전   = "00";   //TRAN_STATUS_ID - 처리전
                        public const string 처리중   = "01";   //TRAN_STATUS_ID - 처리중
                        public const string 정상처리 = "02";   //TRAN_STATUS_ID - 정상처리
                        public const string 처리오류 = "03";   //TRAN_STATUS_ID - 처리오류
                        public const string 반려     = "06";   //TRAN_STATUS_ID - 반려
                        public const string 삭제     = "09";   //TRAN_STATUS_ID - 삭제
                        public const string 취소     = "11";   //TRAN_STATUS_ID - 취소
                    }
                    //TRAN_STATUS_NM
                    public static partial class TRAN_STATUS_NM {
                        /// <summary>
                        /// There is one member per TRAN_STATUS_ID member, with the same eleven
                        /// identifiers, and every value equals its identifier. TRAN_STATUS_NM.X is
                        /// therefore the text for TRAN_STATUS_ID.X; for example, 처리오류 "03" pairs
                        /// with "처리오류".
                        /// </summary>
                        public const string 대기       = "대기";   //TRAN_STATUS_NM : 대기
                        public const string 정상       = "정상";   //TRAN_STATUS_NM : 정상
                        public const string 오류       = "오류";   //TRAN_STATUS_NM : 오류
                        public const string 거래담기   = "거래담기"; //TRAN_STATUS_NM : 거래담기
                        public const string 처리전     = "처리전";   //TRAN_STATUS_NM - 처리전
                        public const string 처리중     = "처리중";   //TRAN_STATUS_NM - 처리중
                        public const string 정상처리   = "정상처리";   //TRAN_STATUS_NM - 정상처리
                        public const string 처리오류   = "처리오류";   //TRAN_STATUS_NM - 처리오류
                        public const string 반려       = "반려";   //TRAN_STATUS_NM - 반려
                        public const string 삭제       = "삭제";   //TRAN_STATUS_NM - 삭제
                        public const string 취소       = "취소";   //TRAN_STATUS_NM - 취소
                    }
                    //DRADEREX.Common.Code.DRADEREXCode.CMS.elrenia.결재방법
                    public static partial class 결재방법
                    {
                        public static partial class 코드 {
                            /// <summary>
                            /// The codes are single digits "0" to "2". Each pairs with the 이름
                            /// member of the same identifier, so 코드.확인 "1" goes with 이름.확인 "확인".
                            /// </summary>
                            public const string 등록 = "0";
                            public const string 확인 = "1";
                            public const string 승인 = "2";
                        }

                        public static partial class 이름 {
                            public const string 등록 = "등록";
                            public const string 확인 = "확인";
                            public const string 승인 = "승인";
                        }
                    }
                    //DRADEREX.Common.Code.DRADEREXCode.CMS.elrenia.결재상태
                    public static partial class 결재상태
                    {
                        public static partial class 코드
                        {
                            /// <summary>
                            /// The codes run "0" through "7" without a gap. Each pairs with the 이름
                            /// member of the same identifier; for example, 코드.자동반려 "5" goes with
                            /// 이름.자동반려.
                            /// </summary>
                            public const string 대기     = "0";
                            public const string 결재     = "1";
                            public const string 미처리   = "2";
                            public const string 반려     = "3";
                            public const string 승인취소 = "4";
                            public const string 자동반려 = "5";
                            public const string 완료     = "6";
                            public const string 상신취소 = "7";
                        }

                        public static partial class 이름
                        {
                            /// <summary>
                            /// Every value equals its identifier, and the set of names matches 코드
                            /// one for one.
                            /// </summary>
                            public const string 대기     = "대기";
                            public const string 결재     = "결재";
                            public const string 미처리   = "미처리";
                            public const string 반려     = "반려";
                            public const string 승인취소 = "승인취소";
                            public const string 자동반려 = "자동반려";
                            public const string 완료     = "완료";
                            public const string 상신취소 = "상신취소";
                        }
                    }
                    public static partial class 공과금 {
                        public static partial class 관세
                        {
                            public static partial class 납기구분
                            {
                                public static partial class 코드 {
                                    /// <summary>
                                    /// These are single uppercase letters. Ordinary string
                                    /// comparison is case-sensitive, so "a" or "b" matches no
                                    /// member.
                                    /// </summary>
                                    public const string 납기후 = "A"; //납기후
                                    public const string 납기내 = "B"; //납기내
                                    public const string 납기무관 = "C"; //납기무관
                                }

                                public static partial class 이름 {
                                    /// <summary>
                                    /// Every value equals its identifier and pairs with 코드 by name,
                                    /// so 코드.납기내 "B" goes with 이름.납기내.
                                    /// </summary>
                                    public const string 납기후 = "납기후"; //납기후
                                    public const string 납기내 = "납기내"; //납기내
                                    public const string 납기무관 = "납기무관"; //납기무관
                                }
                            }

                            //DATA_AGMIAUD.PROC_STAT : DATAA_AGMIAUD : 관세/제세공과금(건별)자동이체등록 중 Grid.List에 표시되는 처리상태값
                            public static partial class 처리상태
                            {
                                public static partial class 코드 {
                                    /// <summary>
                                    /// These are two-digit codes "00" to "03" plus "06". 처리중 "01"
                                    /// and 반려 "06" carry the same values as the same-named members
                                    /// of 은행.집금.처리상태.코드, but this class is separate and has no "09"
                                    /// or "90".
                                    /// </summary>
                                    public const string 의뢰   = "00";
                                    public const string 처리중 = "01";
                                    public const string 정상   = "02";
                                    public const string 오류 = "03";
                                    public const string 반려 = "06";
                                }

                                public static partial class 이름 {
                                    /// <summary>
                                    /// Every value equals its identifier and pairs with the 코드
                                    /// member of the same name.
                                    /// </summary>
                                    public const string 의뢰 = "의뢰";
                                    public const string 처리중 = "처리중";
                                    public const string 정상 = "정상";
                                    public const string 오류 = "오류";
                                    public const string 반려 = "반려";
                                }
                            }
                        }
                    }

                    //DRADEREX.Common.Code.DRADEREXCode.CMS.elrenia.구은행구분
                    public static partial class 구은행구분
                    {
                        /// <summary>
                        /// These are single-digit "0" to "2". ACCT_OLD_BANK_GBN holds the same
                        /// three identifiers as "01" to "03", so the two classes are not
                        /// interchangeable.
                        /// </summary>
                        public const string 신한 = "0";
                        public const string 구조흥 = "1";
                        public const string 구신한 = "2";
                    }

                    //DRADEREX.Common.Code.DRADEREXCode.CMS.elrenia.로그인구분
                    public static partial class 로그인구분
                    {
                        //로그인구분 정상모드 - 0, 체크모드 - 1, 관리모드 - 2, 등록모드 - 3
                        public const string 정상모드 = "0";
                        public const string 체크모드 = "1";
                        public const string 관리모드 = "2";
                        public const string 등록모드 = "3";
                    }

                    //DRADEREX.Common.Code.DRADEREXCode.CMS.elrenia.로그인유형
                    public static partial class 로그인유형
                    {
                        /// <summary>
                        /// 아이디 is "9", not "2", so the codes are not a contiguous range. A check
                        /// for "0" to "2" would not accept it.
                        /// </summary>
                        public const string 공동인증서 = "0";
                        public const string 금융인증서 = "1";
                        public const string 아이디 = "9";
                    }

                    //DRADEREX.Common.Code.DRADEREXCode.CMS.elrenia.맞춤서비스코드
                    public static partial class 맞춤서비스코드
                    {
                        /// <summary>
                        /// Each code is one letter and five digits. The letter follows the
                        /// identifier prefix: B for 은행_, C for 카드_, S for 증권_, F for 펌뱅킹_, E for
                        /// 기타_, X for 기업별_ and R for RCMS_. Declaration order is not numeric order,
                        /// so check the whole list for a clash before choosing a new value.
                        /// </summary>
                        public const string 은행_타행가상계좌거래내역 = "B00001";
                        public const string 은행_대량이체건수제한해제 = "B00002";
                        public const string 은행_대량해외송금신청건수제한해제 = "B00003";
                        public const string 은행_일자별잔액조회 = "B00004";

                        public const string 은행_보고서자금현황기간검증 = "B00005";
                        public const string 은행_보고서자금현황_항목별 = "B00006";

                        public const string 은행_보고서자금현황_계열사별 = "B00010";
                        public const string 은행_보고서자금현황_그룹별 = "B00011";

                        public const string 은행_보고서자금현황_은행별 = "B00012";
                        public const string 은행_보고서자금현황_수기관리 = "B00013";
                        public const string 은행_보고서거래현황_그룹별 = "B00015";

                        public const string 은행_보고서거래현황_계좌별 = "B00026"; 

                        public const string 은행_다계좌대량이체 = "B00007";
                        public const string 은행_타행B2B판매내역 = "B00008";
                        public const string 은행_타행보관어음 = "B00009";
                        public const string 은행_자금집금_본지사당타행 = "B00014";
                        public const string 은행_입금방식가상계좌_모계좌변경신청 = "B00017";
                        /// <summary>
                        /// B01001 uses a different digit block from the surrounding B000xx codes.
                        /// It and B00016 after it are declared out of numeric order.
                        /// </summary>
                        public const string 은행_ERP연동_대량이체_맞춤2 = "B01001";
                        public const string 은행_ERP연동_본지사계좌이체 = "B00016";
                        public const string 은행_ERP연동_신탁거래내역_맞춤1 = "B00018";
                        public const string 은행_SWIFT연동 = "B00019";
                        public const string 은행_ERP연동_무역외계산서 = "B00020";
                        public const string 은행_타행이체_다단계 = "B00021";
                        public const string 은행_원천징수내역조회 = "B00022";
                        public const string 은행_공채내역조회 = "B00023";
                        public const string 은행_ERP연동_대량이체_맞춤3 = "B00024";
                        public const string 은행_ERP연동_제로페이승인내역 = "B00025";

                        public const string 은행_서울시복지통장_접근 = "B00028";

                        public const string 은행_ERP연동_대량이체_맞춤4 = "B00029";
                        public const string 은행_ERP연동_간편집금 = "B00030";

                        public const string 은행_수금인출내역서 = "B00031";
                        
                        /// <summary>
                        /// Card codes restart at 00001 under their own letter, so "C00001" and
                        /// "B00001" are distinct despite sharing the digits.
                        /// </summary>
                        public const string 카드_BCAS파일수신 = "C00001";
                        public const string 카드_카드변경관리 = "C00002";

                        /// <summary>
                        /// The three securities codes run S00001 to S00003 in declaration order.
                        /// </summary>
                        public const string 증권_법인일반 = "S00001";
                        public const string 증권_법인일반_이체 = "S00002";
                        public const string 증권_법인일반_집금 = "S00003";

                        public const string 펌뱅킹_은행일반 = "F00001";

                        public const string 기타_일일지표 = "E00001";
                        public const string 기타_이용자전환 = "E00002";
                        public const string 기타_기업부가정보_일반거래처휴폐업정보 = "E00003";
                        public const string 기타_전자세금계산서_목록조회 = "E00004";
                        public const string 기타_기업부가정보_일반거래처휴폐업정보_실시간 = "E00005";
                        public const string 기타_현금영수증 = "E00006";
                        public const string 기타_가맹점매출관리 = "E00007";
                        public const string 기타_ERP연동_파일방식 = "E00008";
                        public const string 기타_ERP수신_아이디별조회 = "E00009";
                        public const string 기타_전자세금계산서_SBILL전자세금계산서일괄발행 = "E00010";
                        public const string 기타_법인카드무전표관리_승인내역모니터링 = "E00011";

                        /// <summary>
                        /// These are the only codes with X and R as their letter.
                        /// 기업별_보고서자금현황_수기항목포함 uses the 01 block, like B01001.
                        /// </summary>
                        public const string 기업별_보고서자금현황_수기항목포함 = "X01001"; 
                        public const string RCMS_사업비지급이체등록 = "R00001";
                    }

                    //DRADEREX.Common.Code.DRADEREXCode.CMS.elrenia.비즈뱅크이용구분
                    public static partial class 비즈뱅크이용구분
                    {
                        //BIZ_BANK_IULZ_GBN 사용 - 0, 사용안함 - 1, 일시정지 - 2
                        public const string 사용 = "0";
                        public const string 사용안함 = "1";
                        public const string 일시정지 = "2";
                    }

                    //DRADEREX.Common.Code.DRADEREXCode.CMS.elrenia.사용자구분코드
                    public static partial class 사용자구분코드
                    {
                        /// <summary>
                        /// The codes range from one to three characters, for example "0", "SA" and
                        /// "MSA". They must be compared whole: "MSA" begins with "MS" and "M", so a
                        /// prefix test for "M" would match 다단계, 다단계승인, 다단계총괄 and 다단계승인총괄 alike.
                        /// </summary>
                        public const string 일반사용자   = "0";
                        public const string 총괄관리자   = "1";
                        public const string 승인자       = "2";
                        public const string 총괄겸승인자 = "3";
                        public const string 일반관리자   = "A";
                        public const string 승인관리자   = "SA";
                        public const string 다단계       = "M";
                        public const string 다단계승인   = "MS";
                        public const string 다단계총괄   = "MA";
                        public const string 다단계승인총괄 = "MSA";
                    }

                    //DRADEREX.Common.Code.DRADEREXCode.CMS.elrenia.상품구분
                    public static partial class 상품구분
                    {
                        /// <summary>
                        /// This elrenia.상품구분 is a different type from 전자결제.상품구분 above. Its
                        /// two-digit "00", "01", "10" and "20" are unrelated to that class's "1" to
                        /// "6".
                        /// </summary>
                        public const string CMS_ONLY_무료 = "00";
                        public const string CMS_ONLY_유료 = "01";
                        public const string CMS_더존ERP_기본 = "10";
                        public const string CMS_맞춤형ERP_기본 = "20";
                    }

                    //DRADEREX.Common.Code.DRADEREXCode.CMS.elrenia.서버로그
                    public static partial class 서버로그
                    {
                        //처리구분 - FAF.NET.BLS.방계정보.SV0001 : 기업온라인BLS.방계정보조회.SV0001
                        public static partial class 처리구분
                        {
                            //처리구분 - FAF.NET.BLS.방계정보.SV0001 : 기업온라인BLS.방계정보조회.SV0001
                            //TR_PROC_GBN 1.메뉴, 2.오류
                            public const string 메뉴 = "1";
                            /// <summary>
                            /// Values repeat across these subclasses. "1" is both 처리구분.메뉴 and
                            /// 고객구분.기업아이디, and "2" is both 처리구분.오류 and 고객구분.사업자번호, so a value only
                            /// has meaning together with the subclass it was taken from.
                            /// </summary>
                            public const string 오류 = "2";
                        }

                        //서버로그 고객구분 - FAF.NET.BLS.방계정보.SV0001 : 기업온라인BLS.방계정보조회.SV0001
                        public static partial class 고객구분
                        {
                            //서버로그 고객구분 - 1.기업아이디, 2.사업자번호, 9.기타
                            public const string 기업아이디 = "1";
                            public const string 사업자번호 = "2";
                            public const string 기타 = "9";
                        }

                        //서버로그 고객식별번호 - FAF.NET.BLS.방계정보.SV0001 : 기업온라인BLS.방계정보조회.SV0001
                        public static partial class 고객식별번호
                        {
                            //서버로그 고객식별번호 - 기타
                            public const string 기타 = "0000000000";
                        }

                        //서버로그 오류구분 - FAF.NET.BLS.방계정보.SV0001 : 기업온라인BLS.방계정보조회.SV0001
                        public static partial class 오류구분
                        {
                            //서버로그 오류구분 - IBLE01(BLS오류), IBLE02(DBS오류), IBLE03(SCM오류), IBLE99(오류)
                            public const string BLS = "IBLE01";
                            /// <summary>
                            /// All four codes have the same six-character form with a shared prefix
                            /// and a two-digit suffix. ETC takes the suffix 99, apart from the
                            /// sequence 01 to 03.
                            /// </summary>
                            public const string DBS = "IBLE02";
                            public const string SCM = "IBLE03";
                            public const string ETC = "IBLE99";
                        }
                    }

                    //DRADEREX.Common.Code.DRADEREXCode.CMS.elrenia.서비스권한코드
                    public static partial class 서비스권한코드
                    {
                        /// <summary>
                        /// These are six-digit codes grouped by their first digit. Of the
                        /// identifiers this class shares with 신서비스권한코드, only 맞춤서비스 "900001" has the
                        /// same value in both. The other shared names map to 800xxx here and 200xxx
                        /// there, so a code read under one class must be compared with that class.
                        /// </summary>
                        public const string 통합계좌관리 = "100001";
                        public const string 통합카드관리 = "100002";
                        public const string 전자결제통합관리 = "100003";

                        public const string 법인카드비용관리 = "200001";

                        public const string 전자세금계산서통합관리 = "300001";
                        public const string 연구비관리 = "300002";
                        
                        public const string 기업부가정보조회 = "400001";

                        public const string 더존ERP연동서비스 = "500001";
                        public const string 타ERP연동서비스 = "500002";
                        public const string 모바일CMS서비스 = "500003";

                        public const string KSNET가맹점매출관리 = "800001";
                        public const string KSNET법인카드 = "800002";
                        public const string KSNET가상계좌 = "800003";
                        public const string 핑거금결원CMS = "800011";

                        public const string 맞춤서비스 = "900001";
                    }

                    //DRADEREX.Common.Code.DRADEREXCode.CMS.elrenia.서비스상태코드
                    //SERVICE_STATUS_ID - 상태 코드(0:정상, 1:미가입, 2:미납유예, 3:미납정지, 7: 설치중, 8: 장기미사용)
                    public static partial class 서비스상태코드
                    {
                        /// <summary>
                        /// This is the only int class in the file, so a status held as a string
                        /// must be converted before comparison. The values are not contiguous: 4, 5
                        /// and 6 match no member.
                        /// </summary>
                        public const int 정상 = 0;
                        public const int 미가입 = 1;
                        public const int 미납유예 = 2;
                        public const int 미납정지 = 3;
                        public const int 설치중 = 7;
                        public const int 장기미사용 = 8;
                    }

                    //DRADEREX.Common.Code.DRADEREXCode.CMS.elrenia.서비스정책코드
                    public static partial class 서비스정책코드
                    {
                        /// <summary>
                        /// Each code is "INS", one letter and four digits. 맞춤서비스 "INSC0001" has the
                        /// same value in 신서비스정책코드, while 전자세금계산서통합관리 differs: "INSS0003" here and
                        /// "INSN0006" there.
                        /// </summary>
                        public const string 통합자금관리 = "INSS0001";
                        public const string 법인카드비용관리 = "INSS0002";
                        public const string 전자세금계산서통합관리 = "INSS0003";
                        public const string 기업부가정보조회 = "INSS0004";
                        public const string 모바일CMS서비스 = "INSS0005";

                        public const string ERP연동서비스_더존 = "INSE0001";
                        public const string ERP연동서비스_기타 = "INSE0002";

                        public const string 맞춤서비스 = "INSC0001";
                        public const string CUBE기본서비스_회계 = "INSD0001";
                        public const string 금결원CMS_핑거 = "INSF0001";

                        public const string 연구비관리 = "INSR0001";

                        public const string 법인카드무전표관리_KSNET = "INSK0001";
                        public const string 가맹점매출관리_KSNET = "INSK0002";
                        public const string 가상계좌_KSNET = "INSK0003";
                    }

                    //수수료 미납 여부
                    public static partial class 수수료미납여부
                    {
                        /// <summary>
                        /// These are two single-character values. Any input other than "0" or "1"
                        /// equals neither member.
                        /// </summary>
                        public const string 정상 = "0";
                        public const string 미납 = "1";
                    }

                    //수취인성명조회 구분
                    public static partial class 수취인성명조회_구분
                    {
                        /// <summary>
                        /// These are single-digit "0" to "2". The same names appear as display text
                        /// in REMITTEE_GBN_NM, which has no codes of its own.
                        /// </summary>
                        public const string 정상 = "0";
                        public const string 오류 = "1";
                        public const string 미확인 = "2";
                    }

                    //DRADEREX.Common.Code.DRADEREXCode.CMS.elrenia.신서비스권한코드
                    public static partial class 신서비스권한코드
                    {
                        /// <summary>
                        /// 베이직 and 프리미엄 are "100011" and "100012", and the 200xxx members run
                        /// "200011" to "200014" in declaration order. 맞춤서비스 equals 서비스권한코드.맞춤서비스.
                        /// </summary>
                        public const string 베이직 = "100011";
                        public const string 프리미엄 = "100012";

                        public const string KSNET가상계좌 = "200011";
                        public const string 핑거금결원CMS = "200012";
                        public const string KSNET법인카드 = "200013";

                        public const string 전자세금계산서통합관리_EC = "200014";

                        public const string 맞춤서비스 = "900001";
                    }

                    //DRADEREX.Common.Code.DRADEREXCode.CMS.elrenia.신서비스정책코드
                    public static partial class 신서비스정책코드
                    {
                        /// <summary>
                        /// The INSN codes are declared in the order 0001, 0002, 0006, 0004, 0005,
                        /// 0003, so check every member before adding a new one. 맞춤서비스 keeps the
                        /// INSC value shared with 서비스정책코드.
                        /// </summary>
                        public const string 베이직 = "INSN0001";
                        public const string 프리미엄 = "INSN0002";

                        public const string 전자세금계산서통합관리 = "INSN0006";
                        public const string 금융결제원CMS업무대행 = "INSN0004";
                        public const string 신용카드무전표관리 = "INSN0005";
                        public const string 가상계좌수납관리 = "INSN0003";

                        public const string 맞춤서비스 = "INSC0001";
                    }
                }
        #endregion

        #region 은행

            public static partial class 은행
            {
                public static partial class 거래구분
                {
                    public static partial class 코드
                    {
                        /// <summary>
                        /// The braces close elrenia before the CMS region ends but close CMS only
                        /// at the end of the file, so 은행 is nested inside CMS next to elrenia, with
                        /// the full path DRADEREXCode.CMS.은행. Its codes are single characters:
                        /// digits "1" to "5" and the letter "C".
                        /// </summary>
                        public const string 입금 = "1";
                        public const string 지급 = "2";
                        public const string 입금이체 = "3";
                        public const string 지급이체 = "4";
                        public const string 자금이체 = "5";
                        public const string 취소 = "C";

                        /// <summary>
                        /// Turns a display name into its code. The two outgoing members display as
                        /// "출금" and "출금이체", not as their identifiers 지급 and 지급이체. So By거래구분명("출금")
                        /// returns "2", while By거래구분명("지급") returns string.Empty. Each label equals
                        /// the 이름 constant of the same member, so By거래구분명(이름.X) returns 코드.X for
                        /// all six; any other input, null included, returns string.Empty.
                        /// </summary>
                        public static string By거래구분명(string TrGbnNm)
                        {
                            // The case labels are literals, not the 이름 constants. Editing a 이름
                            // value needs the same edit here, or that name stops mapping back to
                            // its code.
                            switch (TrGbnNm)
                            {
                                case "입금":
                                    return 입금;
                                case "출금":
                                    return 지급;
                                case "입금이체":
                                    return 입금이체;
                                case "출금이체":
                                    return 지급이체;
                                case "자금이체":
                                    return 자금이체;
                                case "취소":
                                    return 취소;
                            }
                            // string.Empty means no match and is never one of the six codes.
                            return string.Empty;
                        }
                    }

                    public static partial class 이름
                    {
                        /// <summary>
                        /// Inside this class the bare names resolve to these 이름 members. 지급 and
                        /// 지급이체 hold "출금" text, so for those two the identifier and the display
                        /// text differ.
                        /// </summary>
                        public const string 입금 = "입금";
                        public const string 지급 = "출금";
                        public const string 입금이체 = "입금이체";
                        public const string 지급이체 = "출금이체";
                        public const string 자금이체 = "자금이체";
                        public const string 취소 = "취소";

                        /// <summary>
                        /// This is the reverse of By거래구분명: "4" returns "출금이체" and "C" returns "취소".
                        /// The labels repeat the 코드 values as literals and are matched exactly, so
                        /// "c", " 1" or "01" all return string.Empty, as does null.
                        /// </summary>
                        public static string By거래구분코드(string TrGbnCd)
                        {
                            switch (TrGbnCd)
                            {
                                case "1":
                                    return 입금;
                                case "2":
                                    return 지급;
                                case "3":
                                    return 입금이체;
                                case "4":
                                    return 지급이체;
                                case "5":
                                    return 자금이체;
                                case "C":
                                    return 취소;
                            }
                            return string.Empty;
                        }
                    }
                }

                public static partial class 거래내역구분
                {
                    /// <summary>
                    /// Unlike its sibling 코드 classes, this one is not declared partial, so all of
                    /// its members must stay in this single declaration. Its codes are two digits
                    /// grouped by first digit: "0x", "1x", "2x", "3x", "5x", "6x", "77" and "99".
                    /// </summary>
                    public static class 코드
                    {
                        public const string 신규     = "01";
                        public const string 입금     = "02";
                        public const string 지급     = "11";
                        public const string 이자지급 = "12";
                        public const string 연금지급 = "13";
                        public const string 원가     = "14";
                        public const string 해지     = "21";
                        public const string 일부해지 = "22";
                        public const string 양수도   = "31";
                        public const string 세금우대정산 = "32";
                        public const string 운용비용정산 = "33";
                        public const string 개별약정지급 = "34";
                        public const string 개별약정입금 = "35";
                        public const string 메모     = "51";
                        public const string 이수관   = "52";
                        public const string 예약     = "61";
                        public const string 재산신탁관리 = "77";
                        public const string 기타     = "99";


                        /// <summary>
                        /// There are eighteen cases, one per constant above, and each label equals
                        /// the 이름 value with the same identifier. For example, "해지" returns "21"
                        /// and "기타" returns "99". Here the display name for 지급 is "지급" itself,
                        /// unlike in 거래구분, where it is "출금". Any other input, null included, falls
                        /// through to string.Empty.
                        /// </summary>
                        public static string By거래내역구분명(string TrGbnNm)
                        {
                            switch (TrGbnNm)
                            {
                                case "신규":
                                    return 신규;
                                case "입금":
                                    return 입금;
                                case "지급":
                                    return 지급;
                                case "이자지급":
                                    return 이자지급;
                                case "연금지급":
                                    return 연금지급;
                                case "원가":
                                    return 원가;
                                case "해지":
                                    return 해지;
                                case "일부해지":
                                    return 일부해지;
                                case "양수도":
                                    return 양수도;
                                case "세금우대정산":
                                    return 세금우대정산;
                                case "운용비용정산":
                                    return 운용비용정산;
                                case "개별약정지급":
                                    return 개별약정지급;
                                case "개별약정입금":
                                    return 개별약정입금;
                                case "메모":
                                    return 메모;
                                case "이수관":
                                    return 이수관;
                                case "예약":
                                    return 예약;
                                case "재산신탁관리":
                                    return 재산신탁관리;
                                case "기타":
                                    return 기타;

                            }
                            return string.Empty;
                        }
                    }

                    public static partial class 이름
                    {
                        /// <summary>
                        /// Every value equals its identifier. Each identifier also names a 코드
                        /// member, so 코드.By거래내역구분명(이름.X) returns 코드.X for all eighteen.
                        /// </summary>
                        public const string 신규     = "신규";
                        public const string 입금     = "입금";
                        public const string 지급     = "지급";
                        public const string 이자지급 = "이자지급";
                        public const string 연금지급 = "연금지급";
                        public const string 원가     = "원가";
                        public const string 해지     = "해지";
                        public const string 일부해지 = "일부해지";
                        public const string 양수도   = "양수도";
                        public const string 세금우대정산 = "세금우대정산";
                        public const string 운용비용정산 = "운용비용정산";
                        public const string 개별약정지급 = "개별약정지급";
                        public const string 개별약정입금 = "개별약정입금";
                        public const string 메모     = "메모";
                        public const string 이수관   = "이수관";
                        public const string 예약     = "예약";
                        public const string 재산신탁관리 = "재산신탁관리";
                        public const string 기타     = "기타";
                    }
                }

                public static partial class 집금
                {
                    public static partial class 유형
                    {
                        /// <summary>
                        /// Although it sits in 유형 rather than 이름, this maps a code to display text:
                        /// "1" gives 이름.일정액, "2" gives 이름.잔액유지 and "3" gives 이름.전액. The bare 이름
                        /// here resolves to 유형.이름. The labels are literals equal to 코드's values,
                        /// and other input, null included, returns string.Empty.
                        /// </summary>
                        public static string By은행집금유형(string SWEEP_TYPE_ID)
                        {
                            switch (SWEEP_TYPE_ID)
                            {
                                case "1":
                                    return 이름.일정액;
                                case "2":
                                    return 이름.잔액유지;
                                case "3":
                                    return 이름.전액;
                            }
                            return string.Empty;
                        }

                        public static partial class 코드
                        {
                            /// <summary>
                            /// These are the codes By은행집금유형 switches on, so a change here needs the
                            /// matching case label changed too.
                            /// </summary>
                            public const string 일정액   = "1";
                            public const string 잔액유지 = "2";
                            public const string 전액     = "3";
                        }

                        public static partial class 이름
                        {
                            public const string 일정액   = "일정액";
                            public const string 잔액유지 = "잔액유지";
                            public const string 전액     = "전액";
                        }
                    }

                    public static partial class 처리상태
                    {
                        /// <summary>
                        /// Maps a code to display text, returning string literals rather than the
                        /// 이름 constants. Each literal equals the 이름 member for that code; for
                        /// example, "90" returns "미확인", the same as 이름.미확인. Changing a 이름 value
                        /// does not change what this returns. Unmatched input, null included, gives
                        /// string.Empty.
                        /// </summary>
                        public static string By집금처리상태(string SWEEP_EXEC_STATUS_ID)
                        {
                            switch (SWEEP_EXEC_STATUS_ID)
                            {
                                case "00":
                                    return "처리전";
                                case "01":
                                    return "처리중";
                                case "02":
                                    return "정상처리";
                                case "03":
                                    return "처리오류";
                                case "06":
                                    return "반려";
                                case "09":
                                    return "삭제";
                                case "90":
                                    return "미확인";
                                case "91":
                                    return "집금취소";
                            }
                            return string.Empty;
                        }

                        public static partial class 코드
                        {
                            /// <summary>
                            /// The codes are not contiguous: after "03" come 반려 "06" and 삭제 "09",
                            /// then 미확인 "90" and 집금취소 "91".
                            /// </summary>
                            public const string 처리전 = "00";
                            public const string 처리중 = "01";
                            public const string 정상처리 = "02";
                            public const string 처리오류 = "03";
                            public const string 반려 = "06";
                            public const string 삭제 = "09";
                            public const string 미확인 = "90";
                            public const string 집금취소 = "91";
                        }

                        public static partial class 이름
                        {
                            public const string 처리전   = "처리전";
                            public const string 처리중   = "처리중";
                            public const string 정상처리 = "정상처리";
                            public const string 처리오류 = "처리오류";
                            public const string 반려     = "반려";
                            public const string 삭제     = "삭제";
                            public const string 미확인   = "미확인";
                            public const string 집금취소 = "집금취소";
                        }
                    }

                    public static partial class 단계
                    {
                        public static partial class 코드
                        {
                            /// <summary>
                            /// "1" and "2" pair with 이름 "1차" and "최종". The text "1차" begins with a
                            /// digit, which an identifier cannot, so the member is named 일차.
                            /// </summary>
                            public const string 일차 = "1";
                            public const string 최종 = "2";
                        }

                        public static partial class 이름
                        {
                            public const string 일차 = "1차";
                            public const string 최종 = "최종";
                        }
                    }

                    public static partial class 설정
                    {
                        public static partial class 전액집금절사단위
                        {
                            /// <summary>
                            /// The values are decimal strings: "0", then powers of ten from 100000
                            /// (10^5) to 100000000 (10^8). Arithmetic on them needs a parse first.
                            /// The largest, 100,000,000, fits in an int, whose limit is
                            /// 2,147,483,647.
                            /// </summary>
                            public const string 전액 = "0";
                            public const string 십만단위미만절사 = "100000";
                            public const string 백만단위미만절사 = "1000000";
                            public const string 천만단위미만절사 = "10000000";
                            public const string 억단위미만절사 = "100000000";
                        }

                        public static partial class 모계좌메모
                        {
                            /// <summary>
                            /// These are two-digit codes "00" and "01". The leading zero is part of
                            /// each value, so "0" or "1" equals neither.
                            /// </summary>
                            public const string 자계좌예금주 = "00";
                            public const string 자계좌별칭   = "01";
                        }
                    }
                }
            }
            #endregion
            }
    }
}
