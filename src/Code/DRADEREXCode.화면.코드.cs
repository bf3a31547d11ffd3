/*
 * Exposes a flat table of screen code strings as public static readonly fields reached through
 * DRADEREXCode.화면.코드; it has no methods or logic, and a caller simply reads a field by name to get
 * its code text. Two value shapes are mixed: bare four-digit strings such as "0001", and
 * eight-character strings of capital letters followed by digits, such as "CMAC0001" or "FCSDF018".
 * Comparisons on these values are plain string equality, so "0001" never equals "1" or "CMAC0001",
 * and the exact text, leading zeros included, is the key. The fields are readonly rather than
 * const, so the type initializer sets them before first use and referencing assemblies read them
 * at run time, but they cannot serve as switch case labels or attribute arguments. Values are not
 * unique across the table: 오류코드조회 and 오류코드조회팝업 both hold "CPCO0024", so a mapping from value back
 * to name sees one code for two names.
 */
namespace DRADEREX.Common.Code
{
    public partial class DRADEREXCode : FAF.Common.Code.CommonCode
    {
        public static partial class 화면
        {
            #region 화면 코드
            /// <summary>
            /// Static nested class holding only fields, so it cannot be instantiated or inherited.
            /// Every reference goes through the full type path; for example, DRADEREXCode.화면.코드.메인
            /// yields "CMMA0000". Declaration order follows grouping by name rather than numeric
            /// order, so do not assume a value's neighbours are its numeric neighbours.
            /// </summary>
            public static class 코드
            {
                /// <summary>
                /// Bare four-digit form. The leading zeros are part of the value: parsing it as an
                /// integer gives 1, and the padded text cannot be rebuilt from that, so keep it as
                /// a string wherever it is stored or compared.
                /// </summary>
                public static readonly string 화면관리자대기화면 = "0001";

                /// <summary>
                /// Bare "0002". No field in this class holds bare "0003", so the series jumps from
                /// here to "0004" on the next field.
                /// </summary>
                public static readonly string 데이터베이스마이그레이션 = "0002";

                /// <summary>
                /// Holds "0004". It and the _S field below differ only in the final letter of the
                /// name and take consecutive values, 0004 and 0005, so picking the wrong suffix
                /// silently yields the neighbouring code.
                /// </summary>
                public static readonly string 서비스요청_M = "0004";

                /// <summary>
                /// Holds "0005", one above the _M field just before it. Both must keep distinct
                /// values, or a comparison against one would also match the other.
                /// </summary>
                public static readonly string 서비스요청_S = "0005";

                /// <summary>
                /// Holds "CGMA0006". Its digits sit between the bare "0005" and "0007" around it,
                /// but it carries a letter prefix and no field holds bare "0006", so comparing with
                /// "0006" fails.
                /// </summary>
                public static readonly string 메뉴목록 = "CGMA0006";

                /// <summary>
                /// Bare "0007", continuing the four-digit run after the prefixed 메뉴목록 entry above.
                /// </summary>
                public static readonly string 화면잠금 = "0007";

                /// <summary>
                /// Bare "0008". A comparison against 메뉴목록 ("CGMA0006") never matches this field,
                /// even though both names mention a menu list.
                /// </summary>
                public static readonly string 사용자메뉴목록 = "0008";

                /// <summary>
                /// Bare "0009", next in the four-digit run. Each of "0007" to "0011" is held by
                /// exactly one field in this group.
                /// </summary>
                public static readonly string 배경선택 = "0009";

                /// <summary>
                /// Bare "0010". Four digits with two leading zeros; trimming the zeros to "10"
                /// would no longer match this field.
                /// </summary>
                public static readonly string 데이터베이스서버모드 = "0010";

                /// <summary>
                /// Bare "0011". The field after it is declared with "0020", not "0012", so the
                /// run's order is broken at this point.
                /// </summary>
                public static readonly string 이용안내 = "0011";

                /// <summary>
                /// Holds "0020", although it is declared between "0011" and "0012". No field in the
                /// class holds bare "0013" through "0019", so this value stands apart from the run
                /// around it.
                /// </summary>
                public static readonly string 도움말 = "0020";

                /// <summary>
                /// Bare "0012", the last of the small four-digit group near the top. The next bare
                /// values in the file start at "0200" with 이체수수료설정.
                /// </summary>
                public static readonly string 파일변환 = "0012";


                /// <summary>
                /// Holds "CPCO0100". Its run continues with CPCO0101 and CPCO0105 just below, while
                /// CPCO0102, 0103 and 0104 belong to the certificate-login and electronic-signature
                /// popup fields declared much further down.
                /// </summary>
                public static readonly string 인증서선택 = "CPCO0100";

                /// <summary>
                /// Holds "CPCO0101", one above 인증서선택. This is distinct from 거래인증정보확인 ("CPCO0213")
                /// further down, despite the similar wording.
                /// </summary>
                public static readonly string 인증정보확인 = "CPCO0101";

                /// <summary>
                /// Holds "CPCO0105", which closes the CPCO010x run. The values 0102 to 0104 between
                /// it and 인증정보확인 sit in fields declared later in the class.
                /// </summary>
                public static readonly string 인증서경로설정 = "CPCO0105";


                /// <summary>
                /// Holds "CPMA0110", the only CPMA value in the 01xx range. The other CPMA codes
                /// are 0200 to 0204 and 0302.
                /// </summary>
                public static readonly string 로그아웃 = "CPMA0110";


                /// <summary>
                /// Holds "CPMA0200", the start of a five-value run through CPMA0204. It differs
                /// from 사내공지사항 ("CMCR0001") and 공지사항안내팝업 ("0230"), whose names share the same root.
                /// </summary>
                public static readonly string 공지사항 = "CPMA0200";

                /// <summary>
                /// Holds "CPMA0201", the second value of the CPMA02xx run that starts at 공지사항.
                /// </summary>
                public static readonly string FAQ = "CPMA0201";

                /// <summary>
                /// Holds "CPMA0202". Each value from CPMA0200 to CPMA0204 is held by exactly one
                /// field, in declaration order.
                /// </summary>
                public static readonly string 고객문의 = "CPMA0202";

                /// <summary>
                /// Holds "CPMA0203", one below 활용팁 and one above 고객문의.
                /// </summary>
                public static readonly string 제품매뉴얼 = "CPMA0203";

                /// <summary>
                /// Holds "CPMA0204", which ends the CPMA02xx run.
                /// </summary>
                public static readonly string 활용팁 = "CPMA0204";


                /// <summary>
                /// Holds "CPMA0302", the highest CPMA value. It has a different value from
                /// 데이터베이스서버모드 ("0010") and 데이터베이스마이그레이션 ("0002") near the top.
                /// </summary>
                public static readonly string 데이터베이스연결설정 = "CPMA0302";


                /// <summary>
                /// Holds "CMMA0000". It is the only CMMA value and the only code whose digit part
                /// is all zeros, so keep it distinct from bare "0000", which no field holds.
                /// </summary>
                public static readonly string 메인 = "CMMA0000";

                /// <summary>
                /// Holds "CMAC0001", the first of the CMAC series. Every number from CMAC0001 to
                /// CMAC0125 appears exactly once in this class, in declaration order, ending at
                /// 상품몰.
                /// </summary>
                public static readonly string Today = "CMAC0001";

                /// <summary>
                /// Holds "CMAC0002". 계좌목록 and the 계좌등록 pair follow in consecutive order.
                /// </summary>
                public static readonly string 계좌통합조회 = "CMAC0002";

                /// <summary>
                /// Holds "CMAC0003". It is a separate code from 계좌목록조회 ("CPCS0026") and 계좌목록확인
                /// ("2089"), which share part of the name.
                /// </summary>
                public static readonly string 계좌목록 = "CMAC0003";

                /// <summary>
                /// Holds "CMAC0004". The field 계좌등록2 right below holds the next value, so only the
                /// trailing digit in the name separates the two codes.
                /// </summary>
                public static readonly string 계좌등록 = "CMAC0004";

                /// <summary>
                /// Holds "CMAC0005", one above 계좌등록. It is also distinct from 입금계좌등록 ("1112") and
                /// 링크_계좌등록 ("9001").
                /// </summary>
                public static readonly string 계좌등록2 = "CMAC0005";

                /// <summary>
                /// Holds "CMAC0006". 해지계좌조회2, with the same root name, holds CMAC0041, far from
                /// this value rather than next to it.
                /// </summary>
                public static readonly string 해지계좌조회 = "CMAC0006";


                /// <summary>
                /// Holds "CMAC0007". The field with the 2 suffix, just below, holds CMAC0008.
                /// </summary>
                public static readonly string 신계좌_구계좌조회 = "CMAC0007";

                /// <summary>
                /// Holds "CMAC0008". The documented CMAC0009 to CMAC0015 fields sit between this
                /// entry and 계좌별_거래내역조회.
                /// </summary>
                public static readonly string 신계좌_구계좌조회2 = "CMAC0008";

                /// <summary>
                /// 전계좌 거래내역 조회
                /// </summary>
                public static readonly string 전계좌_거래내역_조회 = "CMAC0009";

                /// <summary>
                /// 일자별 잔액조회
                /// </summary>
                public static readonly string 일자별_잔액조회 = "CMAC0010";

                /// <summary>
                /// 일자별 거래내역조회
                /// </summary>
                public static readonly string 일자별_거래내역_조회 = "CMAC0011";

                /// <summary>
                /// 메모별 내역조회
                /// </summary>
                public static readonly string 메모별_거래내역_조회 = "CMAC0012";

                /// <summary>
                /// 계좌일괄조회신청 조회
                /// </summary>
                public static readonly string 계좌일괄조회신청_조회 = "CMAC0013";

                /// <summary>
                /// 계좌별 거래내역조회
                /// </summary>
                public static readonly string 계좌별거래내역조회 = "CMAC0014";

                /// <summary>
                /// 과거 거래내역관리
                /// </summary>
                public static readonly string 과거_거래내역관리 = "CMAC0015";


                /// <summary>
                /// Holds "CMAC0016". The field 계좌별거래내역조회, spelled without the underscore, holds
                /// CMAC0014, so the underscore alone decides which of the two codes is used.
                /// </summary>
                public static readonly string 계좌별_거래내역조회 = "CMAC0016";

                /// <summary>
                /// Holds "CMAC0017". It is distinct from 일자별_잔액조회 (CMAC0010) and from 수탁계좌별잔액조회
                /// ("1205").
                /// </summary>
                public static readonly string 등록계좌별_잔액조회 = "CMAC0017";

                /// <summary>
                /// Holds "CMAC0018", the last value before the block of deposit-related names that
                /// starts at CMAC0019.
                /// </summary>
                public static readonly string 본지사명칭_등록_변경 = "CMAC0018";


                /// <summary>
                /// Holds "CMAC0019", the first of a consecutive run that reaches CMAC0028 at
                /// 투자성향분석.
                /// </summary>
                public static readonly string 예금보유현황 = "CMAC0019";

                /// <summary>
                /// Holds "CMAC0020". 예금거래내역조회, which has the same words without the underscore,
                /// holds the bare "1004", so the two names yield codes of different shapes.
                /// </summary>
                public static readonly string 예금_거래내역조회 = "CMAC0020";

                /// <summary>
                /// Holds "CMAC0021". 예금만기도래명세, written without the underscore, holds "1005"
                /// instead.
                /// </summary>
                public static readonly string 예금_만기도래명세 = "CMAC0021";

                /// <summary>
                /// Holds "CMAC0022". The three deposit fields before it and the two after it take
                /// consecutive values.
                /// </summary>
                public static readonly string 예금이자계산내역 = "CMAC0022";

                /// <summary>
                /// Holds "CMAC0023". It is a separate code from 서비스해지 ("2201") and the open-banking
                /// cancellation fields in the 33xx range.
                /// </summary>
                public static readonly string 예금해지 = "CMAC0023";

                /// <summary>
                /// Holds "CMAC0024", between 예금해지 and 외화예금.
                /// </summary>
                public static readonly string 이자지급 = "CMAC0024";

                /// <summary>
                /// Holds "CMAC0025". The foreign-currency fields in the bare 13xx range, such as
                /// 외화예금전체조회 ("1300"), are separate codes.
                /// </summary>
                public static readonly string 외화예금 = "CMAC0025";

                /// <summary>
                /// Holds "CMAC0026". The underscores in the name are part of the identifier and
                /// have no effect on the value.
                /// </summary>
                public static readonly string 조회_입금_출금_해지 = "CMAC0026";

                /// <summary>
                /// Holds "CMAC0027", one below 투자성향분석.
                /// </summary>
                public static readonly string 해지후바로신규 = "CMAC0027";

                /// <summary>
                /// Holds "CMAC0028", which closes the run that began at 예금보유현황.
                /// </summary>
                public static readonly string 투자성향분석 = "CMAC0028";


                /// <summary>
                /// Holds "CMAC0029". The field 대출보유현황조회_ holds CMAC0040, so the two similar names
                /// point to codes eleven apart.
                /// </summary>
                public static readonly string 대출보유현황 = "CMAC0029";

                /// <summary>
                /// Holds "CMAC0030". 일반대출거래내역조회, written without underscores, holds "1010" instead.
                /// </summary>
                public static readonly string 일반대출_거래내역_조회 = "CMAC0030";

                /// <summary>
                /// Holds "CMAC0031", between the general-loan and loan-transaction entries.
                /// </summary>
                public static readonly string 유동성대출_거래내역조회 = "CMAC0031";

                /// <summary>
                /// Holds "CMAC0032". It is distinct from 대출거래내역조회 ("1007"), which has the same
                /// words joined without underscores.
                /// </summary>
                public static readonly string 대출_거래_내역조회 = "CMAC0032";

                /// <summary>
                /// Holds "CMAC0033". 분할상환스케쥴, written without the underscore, holds "1011".
                /// </summary>
                public static readonly string 분할상환_스케쥴 = "CMAC0033";

                /// <summary>
                /// Holds "CMAC0034". 대출만기도래명세 holds "1012", and the underscore alone separates the
                /// names.
                /// </summary>
                public static readonly string 대출_만기도래명세 = "CMAC0034";

                /// <summary>
                /// Holds "CMAC0035". The unscored 할인어음만기도래명세 holds "1013".
                /// </summary>
                public static readonly string 할인어음_만기도래명세 = "CMAC0035";

                /// <summary>
                /// Holds "CMAC0036". Other interest-statement fields hold different values:
                /// 대출계산이자계산서조회 holds "1187" and 대출이자계산서 holds "1900".
                /// </summary>
                public static readonly string 대출계좌_이자계산서조회 = "CMAC0036";

                /// <summary>
                /// Holds "CMAC0037". 할인어음거래내역조회, written without the underscore, holds "1014".
                /// </summary>
                public static readonly string 할인어음_거래내역조회 = "CMAC0037";

                /// <summary>
                /// Holds "CMAC0038", the next value after the discount-bill history entry.
                /// </summary>
                public static readonly string 대출금리산정내역서_조회 = "CMAC0038";

                /// <summary>
                /// Holds "CMAC0039", one below 대출보유현황조회_.
                /// </summary>
                public static readonly string 대출계약_철회_신청_조회 = "CMAC0039";

                /// <summary>
                /// Holds "CMAC0040". The trailing underscore is part of the name as written, and
                /// the value is distinct from 대출보유현황 (CMAC0029).
                /// </summary>
                public static readonly string 대출보유현황조회_ = "CMAC0040";

                /// <summary>
                /// Holds "CMAC0041". The field without the 2 suffix holds CMAC0006, so the suffix
                /// does not mean an adjacent value here.
                /// </summary>
                public static readonly string 해지계좌조회2 = "CMAC0041";

                /// <summary>
                /// Holds "CMAC0042". The 2-suffixed field right after it holds CMAC0043.
                /// </summary>
                public static readonly string 만기도래내역조회_상환 = "CMAC0042";

                /// <summary>
                /// Holds "CMAC0043", one above the field with the same name minus the suffix.
                /// </summary>
                public static readonly string 만기도래내역조회_상환2 = "CMAC0043";

                /// <summary>
                /// Holds "CMAC0044". It is distinct from the transfer-limit and card-limit fields,
                /// such as 이체한도조회 ("0221") and 사용한도조회 ("CMCC0008").
                /// </summary>
                public static readonly string 한도조회 = "CMAC0044";

                /// <summary>
                /// Holds "CMAC0045", which ends the loan-related run that began at CMAC0029.
                /// </summary>
                public static readonly string 신용평가신청 = "CMAC0045";


                /// <summary>
                /// Holds "CMAC0046". 거래내역조회_계산서출력 holds CMAC0093 and 거래내역조회 holds "1206", so all
                /// three similar names map to different codes.
                /// </summary>
                public static readonly string 거래내역조회_계산서 = "CMAC0046";

                /// <summary>
                /// Holds "CMAC0047", between the statement entry and 입금.
                /// </summary>
                public static readonly string 출금_일부해지 = "CMAC0047";

                /// <summary>
                /// Holds "CMAC0048". Longer names that begin with the same word, such as 입금_미납퇴직금입금
                /// (CMAC0061), are different codes.
                /// </summary>
                public static readonly string 입금 = "CMAC0048";


                /// <summary>
                /// Holds "CMAC0049", the first of a consecutive run that continues to CMAC0090.
                /// </summary>
                public static readonly string 계좌정보조회 = "CMAC0049";

                /// <summary>
                /// Holds "CMAC0050". 등록된가입자현황조회 (CMAC0056) is a separate value with a similar name.
                /// </summary>
                public static readonly string 가입자목록조회 = "CMAC0050";

                /// <summary>
                /// Holds "CMAC0051". 지급지시조회_취소, right below, holds the next value.
                /// </summary>
                public static readonly string 지급지시등록 = "CMAC0051";

                /// <summary>
                /// Holds "CMAC0052". Each underscore-separated word is only part of the identifier
                /// and does not change the value.
                /// </summary>
                public static readonly string 지급지시조회_취소 = "CMAC0052";

                /// <summary>
                /// Holds "CMAC0053". 증명서_신청_발급 (CMAC0108) and 보고서_증명서 (CMAC0089) are separate codes
                /// with overlapping names.
                /// </summary>
                public static readonly string 증명서발급 = "CMAC0053";

                /// <summary>
                /// Holds "CMAC0054", between the certificate issue entry and 계약정보조회.
                /// </summary>
                public static readonly string 우리회사_퇴직연금 = "CMAC0054";

                /// <summary>
                /// Holds "CMAC0055". 약정업무조회 ("CGEP4000") is a different value despite the related
                /// wording.
                /// </summary>
                public static readonly string 계약정보조회 = "CMAC0055";

                /// <summary>
                /// Holds "CMAC0056", one above the 가입자정보등록_변경 pair.
                /// </summary>
                public static readonly string 등록된가입자현황조회 = "CMAC0056";

                /// <summary>
                /// Holds "CMAC0057". The 2-suffixed field right after it holds CMAC0058.
                /// </summary>
                public static readonly string 가입자정보등록_변경 = "CMAC0057";

                /// <summary>
                /// Holds "CMAC0058", adjacent to the field whose name lacks the suffix.
                /// </summary>
                public static readonly string 가입자정보등록_변경2 = "CMAC0058";

                /// <summary>
                /// Holds "CMAC0059", which follows the two registration-change fields.
                /// </summary>
                public static readonly string 가입자퇴직금정보일괄변경 = "CMAC0059";

                /// <summary>
                /// Holds "CMAC0060". The name is used exactly as written.
                /// </summary>
                public static readonly string 기업당담자알림서비스 = "CMAC0060";

                /// <summary>
                /// Holds "CMAC0061". Its 2-suffixed twin holds CMAC0062.
                /// </summary>
                public static readonly string 입금_미납퇴직금입금 = "CMAC0061";

                /// <summary>
                /// Holds "CMAC0062", adjacent to the field without the suffix.
                /// </summary>
                public static readonly string 입금_미납퇴직금입금2 = "CMAC0062";

                /// <summary>
                /// Holds "CMAC0063". The letters IRP are part of the identifier, and the value
                /// follows the same CMAC numbering as its neighbours.
                /// </summary>
                public static readonly string 개인형IRP_입금 = "CMAC0063";

                /// <summary>
                /// Holds "CMAC0064". It is distinct from 입금내역조회 ("CMCC0033") and 입금상세조회 ("1088").
                /// </summary>
                public static readonly string 입금현황조회 = "CMAC0064";

                /// <summary>
                /// Holds "CMAC0065", the last value before the four 자동이체서비스 fields.
                /// </summary>
                public static readonly string 지연이자조회_입금 = "CMAC0065";

                /// <summary>
                /// Holds "CMAC0066". This field and the three after it, suffixed 2, 3 and 4, take
                /// consecutive values up to CMAC0069.
                /// </summary>
                public static readonly string 자동이체서비스 = "CMAC0066";

                /// <summary>
                /// Holds "CMAC0067". The numeric suffix and the value both advance by one from the
                /// field above.
                /// </summary>
                public static readonly string 자동이체서비스2 = "CMAC0067";

                /// <summary>
                /// Holds "CMAC0068", the third of the four 자동이체서비스 codes.
                /// </summary>
                public static readonly string 자동이체서비스3 = "CMAC0068";

                /// <summary>
                /// Holds "CMAC0069", the last of the four. 자동이체등록내역 ("1106") and 자동이체결과조회 ("1108")
                /// are separate bare codes.
                /// </summary>
                public static readonly string 자동이체서비스4 = "CMAC0069";

                /// <summary>
                /// Holds "CMAC0070", the first of three fee-related entries, CMAC0070 to CMAC0072.
                /// </summary>
                public static readonly string 미납수수료입금 = "CMAC0070";

                /// <summary>
                /// Holds "CMAC0071". It is distinct from 수수료면제횟수조회 ("1196") and 수수료계산서_조회
                /// (CMAC0124).
                /// </summary>
                public static readonly string 수수료조회 = "CMAC0071";

                /// <summary>
                /// Holds "CMAC0072", one above 급여지급신청.
                /// </summary>
                public static readonly string 수수료자동출금서비스등록 = "CMAC0072";

                /// <summary>
                /// Holds "CMAC0073". The 2-suffixed twin right after it holds CMAC0074.
                /// </summary>
                public static readonly string 급여지급신청 = "CMAC0073";

                /// <summary>
                /// Holds "CMAC0074", adjacent to 급여지급신청.
                /// </summary>
                public static readonly string 급여지급신청2 = "CMAC0074";

                /// <summary>
                /// Holds "CMAC0075". The _DB2 field right after it holds CMAC0076.
                /// </summary>
                public static readonly string 급여지급일괄신청_DB = "CMAC0075";

                /// <summary>
                /// Holds "CMAC0076". The trailing 2 comes after the _DB part of the name, and the
                /// value is one above its twin.
                /// </summary>
                public static readonly string 급여지급일괄신청_DB2 = "CMAC0076";

                /// <summary>
                /// Holds "CMAC0077", between the batch payment pair and 지급현황조회.
                /// </summary>
                public static readonly string 중도인출신청 = "CMAC0077";

                /// <summary>
                /// Holds "CMAC0078". It is distinct from 지급내역조회 ("CMCC0034") despite the similar
                /// name.
                /// </summary>
                public static readonly string 지급현황조회 = "CMAC0078";

                /// <summary>
                /// Holds "CMAC0079", the first of several _DB-suffixed fields that run to CMAC0087.
                /// </summary>
                public static readonly string 자산현황조회_DB = "CMAC0079";

                /// <summary>
                /// Holds "CMAC0080". 운용상품거래현황조회_DB and its 2 twin follow with the next two values.
                /// </summary>
                public static readonly string 운용현황조회_DB = "CMAC0080";

                /// <summary>
                /// Holds "CMAC0081". The field with the extra 2 holds CMAC0082.
                /// </summary>
                public static readonly string 운용상품거래현황조회_DB = "CMAC0081";

                /// <summary>
                /// Holds "CMAC0082", one above the field without the trailing digit.
                /// </summary>
                public static readonly string 운용상품거래현황조회_DB2 = "CMAC0082";

                /// <summary>
                /// Holds "CMAC0083". The name has no _DB suffix, unlike the fields around it, and
                /// its value stays in sequence.
                /// </summary>
                public static readonly string 운용상품수익률조회 = "CMAC0083";

                /// <summary>
                /// Holds "CMAC0084", between the yield entry and the DC-change entry.
                /// </summary>
                public static readonly string 운용자산한도위반현황 = "CMAC0084";

                /// <summary>
                /// Holds "CMAC0085". Both _DB and _DC appear inside the name as written.
                /// </summary>
                public static readonly string 매수예정_DB_상품군_DC변경 = "CMAC0085";

                /// <summary>
                /// Holds "CMAC0086". The _DB2 twin right after it holds CMAC0087.
                /// </summary>
                public static readonly string 보유상품변경_DB = "CMAC0086";

                /// <summary>
                /// Holds "CMAC0087", adjacent to 보유상품변경_DB.
                /// </summary>
                public static readonly string 보유상품변경_DB2 = "CMAC0087";

                /// <summary>
                /// Holds "CMAC0088", the last value before the report and form entries.
                /// </summary>
                public static readonly string 재정건전성검증조회 = "CMAC0088";

                /// <summary>
                /// Holds "CMAC0089". It differs from 증명서발급 (CMAC0053) and 증명서_신청_발급 (CMAC0108).
                /// </summary>
                public static readonly string 보고서_증명서 = "CMAC0089";

                /// <summary>
                /// Holds "CMAC0090", which closes the run that began at 계좌정보조회 (CMAC0049).
                /// </summary>
                public static readonly string 퇴직연금_서식 = "CMAC0090";


                /// <summary>
                /// Holds "CMAC0091". The 2-suffixed twin holds CMAC0092, and 계좌보유현황 (CMAC0101) is
                /// separate.
                /// </summary>
                public static readonly string 보유현황조회 = "CMAC0091";

                /// <summary>
                /// Holds "CMAC0092", adjacent to 보유현황조회.
                /// </summary>
                public static readonly string 보유현황조회2 = "CMAC0092";

                /// <summary>
                /// Holds "CMAC0093". 거래내역조회_계산서 holds CMAC0046, so the extra word 출력 changes the
                /// code.
                /// </summary>
                public static readonly string 거래내역조회_계산서출력 = "CMAC0093";

                /// <summary>
                /// Holds "CMAC0094". Withdrawal is declared before deposit here, so 출금 gets the
                /// lower value.
                /// </summary>
                public static readonly string CMA출금 = "CMAC0094";

                /// <summary>
                /// Holds "CMAC0095", one above CMA출금.
                /// </summary>
                public static readonly string CMA입금 = "CMAC0095";

                /// <summary>
                /// Holds "CMAC0096". It is a separate value from 계좌별이체내역조회현황 ("CPTR0022").
                /// </summary>
                public static readonly string 이체내역조회 = "CMAC0096";

                /// <summary>
                /// Holds "CMAC0097". 원천징수영수증_발급 holds CMAC0114, and its further suffixed variants
                /// hold CMAC0116 to CMAC0120.
                /// </summary>
                public static readonly string 원천징수영수증 = "CMAC0097";


                /// <summary>
                /// Holds "CMAC0098", the first of three cashier's-cheque entries, CMAC0098 to
                /// CMAC0100.
                /// </summary>
                public static readonly string 자기앞수표조회 = "CMAC0098";

                /// <summary>
                /// Holds "CMAC0099". The trailing _신고 is part of the name and does not affect the
                /// value.
                /// </summary>
                public static readonly string 자기앞수표발행내역조회_신고 = "CMAC0099";

                /// <summary>
                /// Holds "CMAC0100", the first CMAC value with a three-digit number. It is still
                /// padded to four digits, so the text is "CMAC0100" and not "CMAC100".
                /// </summary>
                public static readonly string 자기앞수표사고신고 = "CMAC0100";


                /// <summary>
                /// Holds "CMAC0101". It is distinct from 보유현황조회 (CMAC0091) and 예금보유현황 (CMAC0019).
                /// </summary>
                public static readonly string 계좌보유현황 = "CMAC0101";

                /// <summary>
                /// Holds "CMAC0102", between 계좌보유현황 and 어음수표현황.
                /// </summary>
                public static readonly string 당좌_거래내역_조회 = "CMAC0102";

                /// <summary>
                /// Holds "CMAC0103". 미회수_어음수표현황 (CMAC0105) shares the ending of the name but has
                /// its own value.
                /// </summary>
                public static readonly string 어음수표현황 = "CMAC0103";

                /// <summary>
                /// Holds "CMAC0104", one below the unrecovered-bill entry.
                /// </summary>
                public static readonly string 교환결제내역조회 = "CMAC0104";

                /// <summary>
                /// Holds "CMAC0105", which ends the current-account run that began at CMAC0101.
                /// </summary>
                public static readonly string 미회수_어음수표현황 = "CMAC0105";


                /// <summary>
                /// Holds "CMAC0106". It is a separate code from the ERP-related CPCO and CPCR
                /// fields, such as ERP수신 ("CPCO0028").
                /// </summary>
                public static readonly string 통합ERP_전송관리 = "CMAC0106";

                /// <summary>
                /// Holds "CMAC0107", the first of the certificate-related run that continues to
                /// CMAC0124.
                /// </summary>
                public static readonly string 한번에_증명서_전체_출력 = "CMAC0107";

                /// <summary>
                /// Holds "CMAC0108". 증명서발급 (CMAC0053) has a similar name and a separate value.
                /// </summary>
                public static readonly string 증명서_신청_발급 = "CMAC0108";

                /// <summary>
                /// Holds "CMAC0109", between the certificate request entry and the passbook cover
                /// entry.
                /// </summary>
                public static readonly string 계좌잔액확인서_발급 = "CMAC0109";

                /// <summary>
                /// Holds "CMAC0110". 통장사본출력 ("1083") is a different, bare code.
                /// </summary>
                public static readonly string 통장표지출력 = "CMAC0110";

                /// <summary>
                /// Holds "CMAC0111". The 계좌조회 and 재발급 variants right after it hold CMAC0112 and
                /// CMAC0113.
                /// </summary>
                public static readonly string 예금잔액증명서_발급 = "CMAC0111";

                /// <summary>
                /// Holds "CMAC0112", the second of the three 예금잔액증명서 fields.
                /// </summary>
                public static readonly string 예금잔액증명서_계좌조회 = "CMAC0112";

                /// <summary>
                /// Holds "CMAC0113", the third of the 예금잔액증명서 fields.
                /// </summary>
                public static readonly string 예금잔액증명서_재발급 = "CMAC0113";

                /// <summary>
                /// Holds "CMAC0114". The plain 원천징수영수증 holds CMAC0097, and the suffixed variants
                /// start at CMAC0116, not CMAC0115.
                /// </summary>
                public static readonly string 원천징수영수증_발급 = "CMAC0114";

                /// <summary>
                /// Holds "CMAC0115", declared between 원천징수영수증_발급 and its suffixed variants, so that
                /// run is not numbered contiguously.
                /// </summary>
                public static readonly string 계좌증서번호조회 = "CMAC0115";

                /// <summary>
                /// Holds "CMAC0116", the first of five 원천징수영수증_발급_ variants that run to CMAC0120.
                /// </summary>
                public static readonly string 원천징수영수증_발급_금융소득 = "CMAC0116";

                /// <summary>
                /// Holds "CMAC0117". The longest name in the run; its value is simply the next
                /// number after the field above.
                /// </summary>
                public static readonly string 원천징수영수증_발급_금융소득_외화예금_외화표시 = "CMAC0117";

                /// <summary>
                /// Holds "CMAC0118", distinguished from CMAC0116 only by the 비 in the name.
                /// </summary>
                public static readonly string 원천징수영수증_발급_비금융소득 = "CMAC0118";

                /// <summary>
                /// Holds "CMAC0119", the fourth of the suffixed variants.
                /// </summary>
                public static readonly string 원천징수영수증_발급_특정계좌 = "CMAC0119";

                /// <summary>
                /// Holds "CMAC0120", which closes the withholding-receipt variants.
                /// </summary>
                public static readonly string 원천징수영수증_발급_계좌별합산 = "CMAC0120";


                /// <summary>
                /// Holds "CMAC0121", the first of the credit-certificate entries that run to
                /// CMAC0124.
                /// </summary>
                public static readonly string 기발급은행조회서조회 = "CMAC0121";

                /// <summary>
                /// Holds "CMAC0122". The field right after it, with a similar name, holds CMAC0123.
                /// </summary>
                public static readonly string 여신제증명서_발급신청 = "CMAC0122";

                /// <summary>
                /// Holds "CMAC0123", adjacent to 여신제증명서_발급신청.
                /// </summary>
                public static readonly string 여신_제증명서_발급내용_조회 = "CMAC0123";

                /// <summary>
                /// Holds "CMAC0124". It differs from 수수료조회 (CMAC0071), which has a similar name.
                /// </summary>
                public static readonly string 수수료계산서_조회 = "CMAC0124";


                /// <summary>
                /// Holds "CMAC0125", the last value of the CMAC series. Any new CMAC field taking
                /// 0126 would extend this run without colliding with an existing value.
                /// </summary>
                public static readonly string 상품몰 = "CMAC0125";




                /// <summary>
                /// Holds "CMCC0001", the first of the CMCC series. Every number from CMCC0001 to
                /// CMCC0049 appears once, in declaration order. 카드목록2 (CMCC0022) and 카드목록조회
                /// ("CPCS0027") are separate codes.
                /// </summary>
                public static readonly string 카드목록 = "CMCC0001";

                /// <summary>
                /// Holds "CMCC0002". 링크_카드등록 ("9003") has a different value although its name ends
                /// the same way.
                /// </summary>
                public static readonly string 카드등록 = "CMCC0002";

                /// <summary>
                /// Holds "CMCC0003", between 카드등록 and 카드한도_실적비교.
                /// </summary>
                public static readonly string 내부한도설정 = "CMCC0003";

                /// <summary>
                /// Holds "CMCC0004". 카드한도실적비교, written without the underscore, holds the bare
                /// "1600".
                /// </summary>
                public static readonly string 카드한도_실적비교 = "CMCC0004";

                /// <summary>
                /// Holds "CMCC0005". Its 2-suffixed twin holds CMCC0028, not the adjacent value.
                /// </summary>
                public static readonly string 카드권한설정 = "CMCC0005";

                /// <summary>
                /// Holds "CMCC0006", the last value before the statement and usage entries.
                /// </summary>
                public static readonly string 카드보유현황조회 = "CMCC0006";


                /// <summary>
                /// Holds "CMCC0007". 카드청구서조회 holds "1602", so the 카드 prefix in the name changes the
                /// code.
                /// </summary>
                public static readonly string 청구서조회 = "CMCC0007";

                /// <summary>
                /// Holds "CMCC0008". 카드사용한도조회 holds "1606".
                /// </summary>
                public static readonly string 사용한도조회 = "CMCC0008";

                /// <summary>
                /// Holds "CMCC0009", between the usage-limit entry and the sales-slip entry.
                /// </summary>
                public static readonly string 카드사용통계 = "CMCC0009";

                /// <summary>
                /// Holds "CMCC0010". 카드매출전표출력 holds "1608".
                /// </summary>
                public static readonly string 매출전표출력 = "CMCC0010";

                /// <summary>
                /// Holds "CMCC0011". 청구내역 (CMCC0024) and 카드청구내역조회 ("1603") are separate codes with
                /// similar names.
                /// </summary>
                public static readonly string 청구내역조회 = "CMCC0011";

                /// <summary>
                /// Holds "CMCC0012". 승인내역조회2 holds CMCC0031, 승인내역 holds CMCC0025 and 카드승인내역조회 holds
                /// "1604", so the exact name must be chosen.
                /// </summary>
                public static readonly string 승인내역조회 = "CMCC0012";

                /// <summary>
                /// Holds "CMCC0013". 카드이용내역조회, which adds the 카드 prefix, holds "1605".
                /// </summary>
                public static readonly string 이용내역조회 = "CMCC0013";

                /// <summary>
                /// Holds "CMCC0014", between the usage entry and the past-usage entry.
                /// </summary>
                public static readonly string 결제계좌입금 = "CMCC0014";

                /// <summary>
                /// Holds "CMCC0015". 카드과거이용내역관리 holds "1612".
                /// </summary>
                public static readonly string 과거이용내역관리 = "CMCC0015";


                /// <summary>
                /// Holds "CMCC0016", the first of three change-related entries, CMCC0016 to
                /// CMCC0018.
                /// </summary>
                public static readonly string 변경목록조회 = "CMCC0016";

                /// <summary>
                /// Holds "CMCC0017", the second of the change-related entries.
                /// </summary>
                public static readonly string 변경실행등록 = "CMCC0017";

                /// <summary>
                /// Holds "CMCC0018". It is distinct from 처리결과조회 (CMCC0037) and 신청결과조회 ("CPTR0028").
                /// </summary>
                public static readonly string 변경결과조회 = "CMCC0018";

                /// <summary>
                /// Holds "CMCC0019", one below the electronic filing entry.
                /// </summary>
                public static readonly string 이용내역분류 = "CMCC0019";

                /// <summary>
                /// Holds "CMCC0020", between 이용내역분류 and 계정과목_용도관리.
                /// </summary>
                public static readonly string 전자신고파일작성 = "CMCC0020";

                /// <summary>
                /// Holds "CMCC0021". 계정과목그룹관리 ("CPCC0009") has a separate value with a different
                /// prefix.
                /// </summary>
                public static readonly string 계정과목_용도관리 = "CMCC0021";


                /// <summary>
                /// Holds "CMCC0022". The field without the suffix holds CMCC0001, so the suffix
                /// does not mean the next value.
                /// </summary>
                public static readonly string 카드목록2 = "CMCC0022";

                /// <summary>
                /// Holds "CMCC0023". It is distinct from 카드사용한도조회 ("1606") and 사용한도조회 (CMCC0008).
                /// </summary>
                public static readonly string 카드한도정보 = "CMCC0023";

                /// <summary>
                /// Holds "CMCC0024". 청구내역조회 (CMCC0011) adds a suffix to the name and has a
                /// different code.
                /// </summary>
                public static readonly string 청구내역 = "CMCC0024";

                /// <summary>
                /// Holds "CMCC0025". 승인내역조회 (CMCC0012) and 승인내역관리 ("2016") are separate codes.
                /// </summary>
                public static readonly string 승인내역 = "CMCC0025";

                /// <summary>
                /// Holds "CMCC0026". 매입내역조회 (CMCC0032) and 가맹점매입내역조회 ("3203") are separate codes.
                /// </summary>
                public static readonly string 매입내역 = "CMCC0026";

                /// <summary>
                /// Holds "CMCC0027". The mixed-script name is used exactly as written.
                /// </summary>
                public static readonly string 카드사Data요청서 = "CMCC0027";

                /// <summary>
                /// Holds "CMCC0028", far from the unsuffixed 카드권한설정 (CMCC0005).
                /// </summary>
                public static readonly string 카드권한설정2 = "CMCC0028";


                /// <summary>
                /// Holds "CMCC0029", the first of the merchant and purchase entries that run to the
                /// end of the CMCC series.
                /// </summary>
                public static readonly string Biz법인카드관리서비스 = "CMCC0029";

                /// <summary>
                /// Holds "CMCC0030". 가맹점조회 (CMCC0040) and 가맹점그룹목록 ("3205") are separate values with
                /// related names.
                /// </summary>
                public static readonly string 가맹점목록 = "CMCC0030";

                /// <summary>
                /// Holds "CMCC0031". The field without the suffix holds CMCC0012.
                /// </summary>
                public static readonly string 승인내역조회2 = "CMCC0031";

                /// <summary>
                /// Holds "CMCC0032". 매입내역 holds CMCC0026, so the extra 조회 changes the code.
                /// </summary>
                public static readonly string 매입내역조회 = "CMCC0032";

                /// <summary>
                /// Holds "CMCC0033". It differs from 가맹점입금내역조회 ("3204") and 입금현황조회 (CMAC0064).
                /// </summary>
                public static readonly string 입금내역조회 = "CMCC0033";

                /// <summary>
                /// Holds "CMCC0034". It differs from 지급현황조회 (CMAC0078), despite the related
                /// wording.
                /// </summary>
                public static readonly string 지급내역조회 = "CMCC0034";

                /// <summary>
                /// Holds "CMCC0035", one below 구매내역등록.
                /// </summary>
                public static readonly string 구매목록조회 = "CMCC0035";

                /// <summary>
                /// Holds "CMCC0036", between 구매목록조회 and 처리결과조회.
                /// </summary>
                public static readonly string 구매내역등록 = "CMCC0036";

                /// <summary>
                /// Holds "CMCC0037". 판매기업처리결과접수결과조회 ("4100") and 구매기업처리결과접수결과조회 ("9007") are
                /// separate codes.
                /// </summary>
                public static readonly string 처리결과조회 = "CMCC0037";

                /// <summary>
                /// Holds "CMCC0038". 구매내역상세조회 holds "4056".
                /// </summary>
                public static readonly string 구매내역조회 = "CMCC0038";

                /// <summary>
                /// Holds "CMCC0039", between the purchase-history entry and 가맹점조회.
                /// </summary>
                public static readonly string 연체내역조회 = "CMCC0039";

                /// <summary>
                /// Holds "CMCC0040". 가맹점목록 holds CMCC0030, so the two similar names differ by ten.
                /// </summary>
                public static readonly string 가맹점조회 = "CMCC0040";

                /// <summary>
                /// Holds "CMCC0041", one below 기업사용번호등록.
                /// </summary>
                public static readonly string 회원조회 = "CMCC0041";

                /// <summary>
                /// Holds "CMCC0042", between the member lookup and the incident lookup entries.
                /// </summary>
                public static readonly string 기업사용번호등록 = "CMCC0042";

                /// <summary>
                /// Holds "CMCC0043", one below the merchant-account change entry.
                /// </summary>
                public static readonly string 사고내역조회 = "CMCC0043";

                /// <summary>
                /// Holds "CMCC0044", the last value before the loan entries of the CMCC series.
                /// </summary>
                public static readonly string 가맹점계좌변경내역조회 = "CMCC0044";

                /// <summary>
                /// Holds "CMCC0045". 대출실행 holds CMCC0047, two values later.
                /// </summary>
                public static readonly string 대출실행목록조회 = "CMCC0045";

                /// <summary>
                /// Holds "CMCC0046". The generic name is used exactly as written.
                /// </summary>
                public static readonly string 기본정보조회 = "CMCC0046";

                /// <summary>
                /// Holds "CMCC0047". It is distinct from 대출실행목록조회 (CMCC0045) and the 4xxx bare
                /// loan-execution fields.
                /// </summary>
                public static readonly string 대출실행 = "CMCC0047";

                /// <summary>
                /// Holds "CMCC0048". 판매내역세부조회 ("4055") and 판매기업판매내역조회대출실행 ("4102") are separate
                /// codes.
                /// </summary>
                public static readonly string 판매내역조회 = "CMCC0048";

                /// <summary>
                /// Holds "CMCC0049", the last value of the CMCC series. It is distinct from
                /// 대출거래내역조회 ("1007") and 판매기업대출내역조회 ("4105").
                /// </summary>
                public static readonly string 대출내역조회 = "CMCC0049";




                /// <summary>
                /// Holds "CMCR0001". The CMCR run is contiguous from here to CMCR0026, while 스케줄러설정
                /// jumps to CMCR0067. 공지사항 ("CPMA0200") is a separate code.
                /// </summary>
                public static readonly string 사내공지사항 = "CMCR0001";

                /// <summary>
                /// Holds "CMCR0002". The underscores make the name longer than 사내공지사항 without
                /// changing the code's prefix.
                /// </summary>
                public static readonly string 사내_공지사항_관리 = "CMCR0002";

                /// <summary>
                /// Holds "CMCR0003". 결재_승인, right below, holds the next value, and the two names
                /// differ only in the last word.
                /// </summary>
                public static readonly string 결재_확인 = "CMCR0003";

                /// <summary>
                /// Holds "CMCR0004". It is a separate code from 승인처리 ("2083") and 환어음승인_지급승인등록
                /// ("4060").
                /// </summary>
                public static readonly string 결재_승인 = "CMCR0004";

                /// <summary>
                /// Holds "CMCR0005", between 결재_승인 and 거래바구니.
                /// </summary>
                public static readonly string 예약거래승인취소 = "CMCR0005";

                /// <summary>
                /// Holds "CMCR0006". The documented CMCR0007 to CMCR0026 fields continue the run
                /// right after it.
                /// </summary>
                public static readonly string 거래바구니 = "CMCR0006";


                /// <summary>
                /// 결재 진행현황 조회
                /// </summary>
                public static readonly string 결재_진행현황_조회 = "CMCR0007";

                /// <summary>
                /// 알림함
                /// </summary>
                public static readonly string 알림함 = "CMCR0008";

                /// <summary>
                /// 이용자 비밀번호 변경
                /// </summary>
                public static readonly string 이용자비밀번호변경 = "CMCR0009";

                /// <summary>
                /// 로그인 비밀번호 변경
                /// </summary>
                public static readonly string 로그인비밀번호변경 = "CMCR0010";

                /// <summary>
                /// 모바일OTP 발급_재발급
                /// </summary>
                public static readonly string 모바일OTP_발급_재발급 = "CMCR0011";

                /// <summary>
                /// OTP 보유현황조회
                /// </summary>
                public static readonly string OTP보유현황조회 = "CMCR0012";

                /// <summary>
                /// OTP 시간보정
                /// </summary>
                public static readonly string OTP시간보정 = "CMCR0013";

                /// <summary>
                /// 타기관OTP 이용등록
                /// </summary>
                public static readonly string 타기관OTP이용등록 = "CMCR0014";

                /// <summary>
                /// 서비스 신청_해지
                /// </summary>
                public static readonly string 서비스신청_해지 = "CMCR0015";

                /// <summary>
                /// 이용기기등록서비스
                /// </summary>
                public static readonly string 이용기기등록서비스 = "CMCR0016";

                /// <summary>
                /// DATA DB 관리
                /// </summary>
                public static readonly string DATA_DB_관리 = "CMCR0017";

                /// <summary>
                /// 관리점 변경신청
                /// </summary>
                public static readonly string 관리점변경신청 = "CMCR0018";

                /// <summary>
                /// 외환거래점 변경신청
                /// </summary>
                public static readonly string 외환거래점변경신청 = "CMCR0019";

                /// <summary>
                /// 거래처관리
                /// </summary>
                public static readonly string 거래처관리 = "CMCR0020";

                /// <summary>
                /// 메시지 수신설정
                /// </summary>
                public static readonly string 메시지수신설정 = "CMCR0021";

                /// <summary>
                /// 간편이체_등록_관리
                /// </summary>
                public static readonly string 간편이체_등록_관리 = "CMCR0022";


                /// <summary>
                /// 시스템 환경관리
                /// </summary>
                public static readonly string 시스템_환경관리 = "CMCR0023";

                /// <summary>
                /// 이용자 설정
                /// </summary>
                public static readonly string 이용자설정 = "CMCR0024";

                /// <summary>
                /// 이용자비밀번호_OTP초기화
                /// </summary>
                public static readonly string 이용자비밀번호_OTP초기화 = "CMCR0025";

                /// <summary>
                /// 필수승인자설정
                /// </summary>
                public static readonly string 필수승인자설정 = "CMCR0026";

                /// <summary>
                /// 금융인증서로그인
                /// </summary>
                public static readonly string 금융인증서로그인 = "CPCO0102";


                /// <summary>
                /// 전자서명 팝업_공동,금융
                /// </summary>
                public static readonly string 전자서명팝업_공동 = "CPCO0103";

                /// <summary>
                /// 전자서명 팝업_공동,금융
                /// </summary>
                public static readonly string 전자서명팝업_금융 = "CPCO0104";

                /// <summary>
                /// 목록상태수신 E+
                /// </summary>
                public static readonly string 목록상태수신 = "CPCO0027";

                /// <summary>
                /// ERP수신 E+
                /// </summary>
                public static readonly string ERP수신 = "CPCO0028";

                /// <summary>
                /// 그룹선택
                /// </summary>
                public static readonly string 그룹선택 = "CPCO0050";

                /// <summary>
                /// 그룹관리 등록 수정
                /// </summary>
                public static readonly string 그룹관리등록수정 = "CPCR0028";


                /// <summary>
                /// 그룹관리
                /// </summary>
                public static readonly string 그룹관리 = "CPCR0025";


                /// <summary>
                /// 오류코드 조회
                /// </summary>
                public static readonly string 오류코드조회 = "CPCO0024";

                /// <summary>
                /// 영업점 조회
                /// </summary>
                public static readonly string 영업점조회 = "CPCO0062";

                /// <summary>
                /// 스케줄러 설정
                /// </summary>
                public static readonly string 스케줄러설정 = "CMCR0067";

                /// <summary>
                /// 스케줄러 상세 설정
                /// </summary>
                public static readonly string 스케줄러상세설정 = "CPCR3000";

                /// <summary>
                /// 스케줄러 설정 뷰어
                /// </summary>
                public static readonly string 스케줄러설정뷰어 = "CPCR3001";

                /// <summary>
                /// 스케줄러 외부ERP 설정
                /// </summary>
                public static readonly string 스케줄러외부ERP설정 = "CPCR3002";



                /// <summary>
                /// 판매기업 전자결제 SMS 알리미 서비스
                /// </summary>
                public static readonly string 판매기업전자결제SMS알리미서비스 = "CMEP0038";

                /// <summary>
                /// 약정업무조회
                /// </summary>
                public static readonly string 약정업무조회 = "CGEP4000";

                /// <summary>
                /// 동의팝업 화면
                /// </summary>
                public static readonly string 동의팝업 = "FCSDF018";


                /// <summary>
                /// 거래인증정보
                /// </summary>
                public static readonly string 거래인증정보 = "CGCO0001";

                /// <summary>
                /// 거래컨트롤
                /// </summary>
                public static readonly string 거래컨트롤 = "CGCO0002";

                /// <summary>
                /// 계좌선택콤보박스
                /// </summary>
                public static readonly string 계좌선택콤보박스 = "CGCO0003";

                /// <summary>
                /// 상품선택콤보박스
                /// </summary>
                public static readonly string 상품선택콤보박스 = "CGCO0004";

                /// <summary>
                /// 상품선택콤보박스
                /// </summary>
                public static readonly string 상품선택콤보박스2 = "CGCO0005";


                /// <summary>
                /// 거래인증컨트롤
                /// </summary>
                public static readonly string EC컨트롤 = "CGCO0006";

                /// <summary>
                /// 결재선선택 신청자PC에서 결재선을 직접 선택, 결재선정보 화면에서 이동
                /// </summary>
                public static readonly string 결재선선택 = "CPCO0030";

                /// <summary>
                /// ARS추가인증 ARS 추가인증 입력 화면
                /// </summary>
                public static readonly string ARS추가인증 = "CPCO0032";



                /// <summary>
                /// Bare "0200", which opens a 02xx series. Several slots in that series are held in
                /// prefixed form instead, such as "CPCO0203", "CPCO0206", "CPCO0213" and
                /// "CPCO0219", so comparing with bare "0203" matches nothing. 수수료설정 ("CPCO0016") is
                /// a separate code.
                /// </summary>
                public static readonly string 이체수수료설정 = "0200";

                /// <summary>
                /// 이용자비밀번호등록
                /// </summary>
                public static readonly string 이용자비밀번호등록 = "0201";

                /// <summary>
                /// 이용자비밀번호확인
                /// </summary>
                public static readonly string 이용자비밀번호확인 = "CPCO0203";

                /// <summary>
                /// 결재선조회 구
                /// </summary>
                public static readonly string 결재선조회_구 = "0205";

                /// <summary>
                /// OTP 비밀번호 확인
                /// </summary>
                public static readonly string OTP비밀번호확인 = "CPCO0206";

                /// <summary>
                /// 주소조회
                /// </summary>
                public static readonly string 주소조회 = "0208";

                /// <summary>
                /// 전자세금계산서 사업장그룹 선택
                /// </summary>
                public static readonly string 전자세금계산서사업장그룹관리 = "0210";

                /// <summary>
                /// 계열사관리
                /// </summary>
                public static readonly string 계열사관리 = "0211";

                /// <summary>
                /// 계열사등록
                /// </summary>
                public static readonly string 계열사등록 = "CPCO0048";

                /// <summary>
                /// 거래인증확인
                /// </summary>
                public static readonly string 거래인증정보확인 = "CPCO0213";

                /// <summary>
                /// 계좌비밀번호일괄적용
                /// </summary>
                public static readonly string 계좌비밀번호일괄적용 = "0216";

                /// <summary>
                /// OTP사용안내
                /// </summary>
                public static readonly string OTP사용안내 = "0217";

                /// <summary>
                /// 장기미이체안내
                /// </summary>
                public static readonly string 장기미이체안내 = "0218";




                /// <summary>
                /// OTP선택
                /// </summary>
                public static readonly string OTP선택 = "CPCO0219";

                /// <summary>
                /// 새희망홀씨대출금리안내
                /// </summary>
                public static readonly string 새희망홀씨대출금리안내 = "0220";

                /// <summary>
                /// 이체한도조회
                /// </summary>
                public static readonly string 이체한도조회 = "0221";

                /// <summary>
                /// 전자결제총액한도제도개편안내
                /// </summary>
                public static readonly string 전자결제총액한도제도개편안내 = "0222";

                /// <summary>
                /// 결재선조회
                /// </summary>
                public static readonly string 결재선조회 = "CPCO0023";


                /// <summary>
                /// 결재처리결과안내
                /// </summary>
                public static readonly string 결재처리결과안내 = "0225";

                /// <summary>
                /// 금융기관
                /// </summary>
                public static readonly string 금융기관조회 = "0226";

                /// <summary>
                /// 이체메뉴개편안내
                /// </summary>
                public static readonly string 이체메뉴개편안내 = "0227";

                /// <summary>
                /// 결재상신 휴대폰 알림서비스
                /// </summary>
                public static readonly string 결재상신휴대폰알림서비스 = "0228";


                /// <summary>
                /// 송금알림서비스 일괄신청
                /// </summary>
                public static readonly string 송금알림서비스일괄신청 = "0229";

                /// <summary>
                /// 공지사항 안내 팝업
                /// </summary>
                public static readonly string 공지사항안내팝업 = "0230";




                /// <summary>
                /// 사업장관리
                /// </summary>
                public static readonly string 사업장관리 = "0301";


                /// <summary>
                /// 거래처등록 및 수정(등록_수정)
                /// </summary>
                public static readonly string 거래처등록및수정 = "0303";

                /// <summary>
                /// 거래처그룹관리(그룹관리)
                /// </summary>
                public static readonly string 거래처그룹관리 = "0304";

                /// <summary>
                /// 장부분류정보 관리(일반분류)
                /// </summary>
                public static readonly string 장부분류정보관리 = "0305";

                /// <summary>
                /// 장부분류정보 등록 및 수정_일반(등록_수정)
                /// </summary>
                public static readonly string 장부분류정보등록및수정 = "0306";

                /// <summary>
                /// 거래처 검색(거래처 검색)
                /// </summary>
                public static readonly string 거래처검색 = "0307";

                /// <summary>
                /// 장부분류그룹관리(그룹관리)
                /// </summary>
                public static readonly string 장부분류그룹관리 = "0308";

                /// <summary>
                /// 장부분류 검색(장부분류 검색)_일반
                /// </summary>
                public static readonly string 장부분류검색 = "0309";

                /// <summary>
                /// 거래처그룹 목록
                /// </summary>
                public static readonly string 거래처그룹목록 = "0310";

                /// <summary>
                /// 장부분류 그룹 목록
                /// </summary>
                public static readonly string 장부분류그룹목록 = "0311";

                /// <summary>
                /// 사업용계좌 목록
                /// </summary>
                public static readonly string 사업용계좌목록 = "0312";

                /// <summary>
                /// 사업용카드 목록
                /// </summary>
                public static readonly string 사업용카드목록 = "0313";

                /// <summary>
                /// 거래처일괄등록
                /// </summary>
                public static readonly string 거래처일괄등록 = "0314";

                /// <summary>
                /// 과세유형회원 정보 관리
                /// </summary>
                public static readonly string 과세유형회원정보관리 = "0315";

                /// <summary>
                /// 과거거래내역 조회
                /// </summary>
                public static readonly string 과거거래내역조회 = "0316";




                /// <summary>
                /// 계좌선택 팝업
                /// </summary>
                public static readonly string 계좌선택팝업 = "CPCO0031";

                /// <summary>
                /// 메뉴정보 팝업
                /// </summary>
                public static readonly string 메뉴정보팝업 = "CPCO0060";

                /// <summary>
                /// 메뉴검색 팝업
                /// </summary>
                public static readonly string 메뉴검색팝업 = "CPCO0061";


                /// <summary>
                /// 과거거래내역관리
                /// </summary>
                public static readonly string 과거거래내역관리 = "1001";

                /// <summary>
                /// 일자별잔액조회
                /// </summary>
                public static readonly string 일자별잔액조회 = "1002";

                /// <summary>
                /// 예금거래내역조회
                /// </summary>
                public static readonly string 예금거래내역조회 = "1004";

                /// <summary>
                /// 예금만기도래명세
                /// </summary>
                public static readonly string 예금만기도래명세 = "1005";

                /// <summary>
                /// 해지예상조회
                /// </summary>
                public static readonly string 해지예상조회 = "1006";

                /// <summary>
                /// 대출거래내역조회
                /// </summary>
                public static readonly string 대출거래내역조회 = "1007";

                /// <summary>
                /// 투자신탁조회
                /// </summary>
                public static readonly string 투자신탁조회 = "1008";


                /// <summary>
                /// 일반대출거래내역조회
                /// </summary>
                public static readonly string 일반대출거래내역조회 = "1010";

                /// <summary>
                /// 분할상환스케쥴
                /// </summary>
                public static readonly string 분할상환스케쥴 = "1011";

                /// <summary>
                /// 대출만기도래명세
                /// </summary>
                public static readonly string 대출만기도래명세 = "1012";

                /// <summary>
                /// 할인어음만기도래명세
                /// </summary>
                public static readonly string 할인어음만기도래명세 = "1013";

                /// <summary>
                /// 할인어음거래내역조회
                /// </summary>
                public static readonly string 할인어음거래내역조회 = "1014";


                /// <summary>
                /// 방카슈랑스
                /// </summary>
                public static readonly string 방카슈랑스 = "1015";

                /// <summary>
                /// 단기금융상품
                /// </summary>
                public static readonly string 단기금융상품 = "1016";

                /// <summary>
                /// 거래목록조회
                /// </summary>
                public static readonly string 거래목록조회 = "1017";

                /// <summary>
                /// 전계좌 거래내역조회
                /// </summary>
                public static readonly string 전계좌거래내역조회 = "1018";

                /// <summary>
                /// 납부대상이자조회
                /// </summary>
                public static readonly string 납부대상이자조회 = "1019";

                /// <summary>
                /// 펀드입출금취소
                /// </summary>
                public static readonly string 펀드_입출금취소 = "1076";

                /// <summary>
                /// 펀드환매
                /// </summary>
                public static readonly string 펀드_환매 = "1077";

                /// <summary>
                /// 펀드입금
                /// </summary>
                public static readonly string 펀드_입금 = "1078";

                /// <summary>
                /// 전계좌거래내역실시간조회결과
                /// </summary>
                public static readonly string 전계좌거래내역실시간조회결과 = "1079";

                /// <summary>
                /// 계좌거래내역상세조회
                /// </summary>
                public static readonly string 계좌거래내역상세조회 = "1080";

                /// <summary>
                /// 투자신탁기준가조회 전계좌거래내역조회에서 상세선택시
                /// </summary>
                public static readonly string 투자신탁기준가조회 = "1081";

                /// <summary>
                /// 최근거래조회내역
                /// </summary>
                public static readonly string 최근거래조회내역 = "1082";

                /// <summary>
                /// 통장사본출력
                /// </summary>
                public static readonly string 통장사본출력 = "1083";

                /// <summary>
                /// 방카슈랑스상세조회
                /// </summary>
                public static readonly string 방카슈랑스상세조회 = "1084";

                /// <summary>
                /// 계산서조회팝업
                /// </summary>
                public static readonly string 계산서조회팝업 = "1086";

                /// <summary>
                /// 할인취급계산서
                /// </summary>
                public static readonly string 할인취급계산서 = "1087";

                /// <summary>
                /// 입금상세조회
                /// </summary>
                public static readonly string 입금상세조회 = "1088";

                /// <summary>
                /// 입금신청상세조회
                /// </summary>
                public static readonly string 입금신청상세조회 = "1089";

                /// <summary>
                /// 재투자상세조회
                /// </summary>
                public static readonly string 재투자상세조회 = "1090";

                /// <summary>
                /// 출금상세조회
                /// </summary>
                public static readonly string 출금상세조회 = "1091";

                /// <summary>
                /// 출금신청상세조회
                /// </summary>
                public static readonly string 출금신청상세조회 = "1092";

                /// <summary>
                /// 어음관리계좌계산서
                /// </summary>
                public static readonly string 어음관리계좌계산서 = "1093";

                /// <summary>
                /// 과거거래내역관리이용안내
                /// </summary>
                public static readonly string 과거거래내역관리이용안내 = "1094";

                /// <summary>
                /// 과거거래내역관리조회확인
                /// </summary>
                public static readonly string 과거거래내역관리조회확인 = "1095";

                /// <summary>
                /// 온라인정보조회 전계좌거래내역조회에서 온라인정보조회버튼 선택시
                /// </summary>
                public static readonly string 온라인정보조회 = "1096";

                /// <summary>
                /// 은행별인쇄범위설정
                /// </summary>
                public static readonly string 인쇄범위설정 = "1097";

                /// <summary>
                /// 계좌정렬순서설정 전계좌거래내역조회에서 디자인설정 선택시
                /// </summary>
                public static readonly string 계좌정렬순서설정 = "1098";

                /// <summary>
                /// 전계좌거래내역조회 크게보기
                /// </summary>
                public static readonly string 전계좌거래내역조회크게보기 = "1099";

                /// <summary>
                /// 자금이체
                /// </summary>
                public static readonly string 자금이체 = "CMTR0002";

                /// <summary>
                /// 타행출금이체
                /// </summary>
                public static readonly string 타행출금이체 = "1101";

                /// <summary>
                /// 대량이체목록조회
                /// </summary>
                public static readonly string 대량이체목록조회 = "1102";


                /// <summary>
                /// 대량이체등록
                /// </summary>
                public static readonly string 대량이체등록 = "CMTR0013";

                /// <summary>
                /// 대량이체결과조회
                /// </summary>
                public static readonly string 대량이체결과조회 = "CMTR0015";

                /// <summary>
                /// 수취인명세 조회
                /// </summary>
                public static readonly string 수취인명세조회 = "1105";

                /// <summary>
                /// 자동이체등록내역
                /// </summary>
                public static readonly string 자동이체등록내역 = "1106";

                /// <summary>
                /// 계좌간자동이체등록
                /// </summary>
                public static readonly string 계좌간자동이체등록 = "1107";

                /// <summary>
                /// 자동이체결과조회
                /// </summary>
                public static readonly string 자동이체결과조회 = "1108";

                /// <summary>
                /// 다계좌이체
                /// </summary>
                public static readonly string 다계좌이체 = "1109";

                /// <summary>
                /// 입금계좌조회삭제
                /// </summary>
                public static readonly string 입금계좌조회삭제 = "1111";

                /// <summary>
                /// 입금계좌등록
                /// </summary>
                public static readonly string 입금계좌등록 = "1112";

                /// <summary>
                /// 자주쓰는입금계좌관리
                /// </summary>
                public static readonly string 자주쓰는입금계좌관리 = "1113";

                /// <summary>
                /// 대출이자보증료납입
                /// </summary>
                public static readonly string 대출이자보증료납입 = "1114";

                /// <summary>
                /// 대출원금보증료납입
                /// </summary>
                public static readonly string 대출원금보증료납입 = "1115";

                /// <summary>
                /// 급여이체건별이체
                /// </summary>
                public static readonly string 급여건별이체 = "CMTR0006";

                /// <summary>
                /// 급여대량이체
                /// </summary>
                public static readonly string 급여대량이체 = "CMTR0007";


                /// <summary>
                /// 급여이체목록관리
                /// </summary>
                public static readonly string 급여이체목록관리 = "1118";


                /// <summary>
                /// 급여이체결과조회
                /// </summary>
                public static readonly string 급여이체결과조회 = "1119";

                /// <summary>
                /// 급여대량이체목록조회
                /// </summary>
                public static readonly string 급여대량이체목록조회 = "1120";

                /// <summary>
                /// 급여대량이체결과조회
                /// </summary>
                public static readonly string 급여대량이체결과조회 = "1121";

                /// <summary>
                /// 급여이체저장목록일자설정
                /// </summary>
                public static readonly string 급여이체저장목록일자설정 = "CPTR0029";


                /// <summary>
                /// 빠른건별이체
                /// </summary>
                public static readonly string 빠른건별이체 = "1130";

                /// <summary>
                /// 목록선택지정
                /// </summary>
                public static readonly string 목록선택지정 = "1180";

                /// <summary>
                /// 처리결과계산서
                /// </summary>
                public static readonly string 처리결과계산서 = "CPTR0017";

                /// <summary>
                /// 송금알림서비스
                /// </summary>
                public static readonly string 송금알림서비스 = "1182";

                /// <summary>
                /// 계좌별이체내역조회현황
                /// </summary>
                public static readonly string 계좌별이체내역조회현황 = "CPTR0022";

                /// <summary>
                /// 입금계좌그룹등록삭제
                /// </summary>
                public static readonly string 입금계좌그룹등록삭제 = "CPCR0004";

                /// <summary>
                /// 자주쓰는입금계좌등록
                /// </summary>
                public static readonly string 자주쓰는입금계좌등록 = "1185";

                /// <summary>
                /// 장애은행
                /// </summary>
                public static readonly string 장애은행 = "1186";

                /// <summary>
                /// 수취인조회신청
                /// </summary>
                public static readonly string 수취인조회신청 = "CPTR0027";

                /// <summary>
                /// 신청결과조회
                /// </summary>
                public static readonly string 신청결과조회 = "CPTR0028";

                /// <summary>
                /// 이체구분팝업
                /// </summary>
                public static readonly string 이체구분팝업 = "CPTR0020";

                /// <summary>
                /// 대출계산이자계산서조회
                /// </summary>
                public static readonly string 대출계산이자계산서조회 = "1187";

                /// <summary>
                /// 대출원리금동시상환입금증
                /// </summary>
                public static readonly string 대출원리금동시상환입금증 = "1188";

                /// <summary>
                /// 영수증출력설정
                /// </summary>
                public static readonly string 영수증출력설정 = "1189";

                /// <summary>
                /// 과거입금계좌조회
                /// </summary>
                public static readonly string 과거입금계좌조회 = "1190";

                /// <summary>
                /// 자주쓰는계좌조회
                /// </summary>
                public static readonly string 자주쓰는계좌조회 = "1191";

                /// <summary>
                /// 입금지정계좌조회
                /// </summary>
                public static readonly string 입금지정계좌조회 = "1192";

                /// <summary>
                /// 입금계좌통합조회
                /// </summary>
                public static readonly string 입금계좌통합조회 = "1193";

                /// <summary>
                /// 입금계좌그룹명변경
                /// </summary>
                public static readonly string 입금계좌그룹명변경 = "CPCR0022";

                /// <summary>
                /// 자주쓰는문구선택
                /// </summary>
                public static readonly string 자주쓰는문구선택 = "1195";


                /// <summary>
                /// 수수료면제횟수조회
                /// </summary>
                public static readonly string 수수료면제횟수조회 = "1196";

                /// <summary>
                /// 급여이체목록조회
                /// </summary>
                public static readonly string 급여이체목록조회 = "1197";

                /// <summary>
                /// 급여이체목록선택
                /// </summary>
                public static readonly string 급여이체목록선택 = "1198";


                /// <summary>
                /// 집금목록조회
                /// </summary>
                public static readonly string 집금목록조회 = "1200";

                /// <summary>
                /// 간편집금
                /// </summary>
                public static readonly string 간편집금 = "1201";

                /// <summary>
                /// 집금등록수정실행
                /// </summary>
                public static readonly string 집금등록수정실행 = "1202";

                /// <summary>
                /// 집금결과조회
                /// </summary>
                public static readonly string 집금결과조회 = "1203";

                /// <summary>
                /// 자금집금보고서
                /// </summary>
                public static readonly string 자금집금보고서 = "1204";

                /// <summary>
                /// 수탁계좌별잔액조회
                /// </summary>
                public static readonly string 수탁계좌별잔액조회 = "1205";

                /// <summary>
                /// 거래내역조회
                /// </summary>
                public static readonly string 거래내역조회 = "1206";

                /// <summary>
                /// 수탁잔고 조회
                /// </summary>
                public static readonly string 수탁잔고조회 = "1207";

                /// <summary>
                /// 결제내역 조회
                /// </summary>
                public static readonly string 결제내역조회 = "1208";

                /// <summary>
                /// 가상계좌거래내역 조회
                /// </summary>
                public static readonly string 가상계좌거래내역조회 = "1209";

                /// <summary>
                /// 가상계좌 일일집계 조회
                /// </summary>
                public static readonly string 가상계좌일일집계조회 = "1210";

                /// <summary>
                /// 가상계좌별칭등록 및 고객조회
                /// </summary>
                public static readonly string 가상계좌별칭등록및고객조회 = "1211";

                /// <summary>
                /// 가상계좌발급확인서
                /// </summary>
                public static readonly string 가상계좌발급확인서 = "1212";

                /// <summary>
                /// 가상계좌예금주명관리
                /// </summary>
                public static readonly string 가상계좌예금주명관리 = "1213";


                /// <summary>
                /// Bare "1214", which continues the 12xx run right after 가상계좌예금주명관리 ("1213").
                /// </summary>
                public static readonly string 올인원통장예상이자조회 = "1214";

                /// <summary>
                /// Bare "1215". The three 올인원통장 fields take consecutive values in declaration
                /// order.
                /// </summary>
                public static readonly string 올인원통장이자세율조회 = "1215";

                /// <summary>
                /// Bare "1216", the last of the three. No field in this class holds "1217" through
                /// "1279", so the next block starts at "1280".
                /// </summary>
                public static readonly string 올인원통장예상잔액조회 = "1216";


                /// <summary>
                /// Bare "1280", the first of a consecutive run that ends at "1285". 집금목록조회 holds
                /// "1200", so the two similar names are eighty apart.
                /// </summary>
                public static readonly string 집금목록관리 = "1280";

                /// <summary>
                /// Bare "1281". 계좌비밀번호일괄적용 holds "0216", a different code.
                /// </summary>
                public static readonly string 계좌비밀번호입력 = "1281";

                /// <summary>
                /// Bare "1282", between the password entry and the batch amount entry.
                /// </summary>
                public static readonly string 일차집금모계좌안내 = "1282";


                /// <summary>
                /// Bare "1283". It is distinct from 오픈뱅킹_집금의뢰액일괄적용팝업 ("3356").
                /// </summary>
                public static readonly string 집금금액일괄입력 = "1283";


                /// <summary>
                /// Bare "1284", one below 집금실행목록확인.
                /// </summary>
                public static readonly string 집금금액분할 = "1284";


                /// <summary>
                /// Bare "1285", which closes the 128x run. 오픈뱅킹_집금실행목록확인팝업 ("3355") has a related
                /// name and a separate code.
                /// </summary>
                public static readonly string 집금실행목록확인 = "1285";



                /// <summary>
                /// Bare "1300", the first of a 13xx series that ends at "1335". "1301", "1305",
                /// "1306", "1308" and "1311" are not held by any field. It is a separate code from
                /// 외화예금 ("CMAC0025").
                /// </summary>
                public static readonly string 외화예금전체조회 = "1300";

                /// <summary>
                /// Bare "1302"; no field holds "1301", so the run skips one value after 외화예금전체조회.
                /// </summary>
                public static readonly string 외화예금계좌상태 = "1302";

                /// <summary>
                /// Bare "1303". It differs from 입금 ("CMAC0048") and CMA입금 ("CMAC0095").
                /// </summary>
                public static readonly string 외화입금 = "1303";

                /// <summary>
                /// Bare "1304". 국내외화자금이체신청 ("1329") and 국내외화자금이체실행 ("1330") are separate codes.
                /// </summary>
                public static readonly string 외화이체 = "1304";

                /// <summary>
                /// Bare "1307"; "1305" and "1306" are not held by any field.
                /// </summary>
                public static readonly string 일중고시회차별환율조회 = "1307";

                /// <summary>
                /// Bare "1309". 환율추이분석, without the 외화 prefix, holds "1703".
                /// </summary>
                public static readonly string 외화환율추이분석 = "1309";

                /// <summary>
                /// Bare "1310". 거래목록조회, without the prefix, holds "1017".
                /// </summary>
                public static readonly string 외화거래목록조회 = "1310";

                /// <summary>
                /// Bare "1312"; "1311" is not held by any field. It differs from 계산서조회 right below
                /// and 무역외계산서 ("1322").
                /// </summary>
                public static readonly string 계산서 = "1312";

                /// <summary>
                /// Bare "1313". 계산서조회팝업 holds "1086" and 계산서연결 holds "4051", so each name maps to
                /// its own code. From here the run is contiguous to "1335".
                /// </summary>
                public static readonly string 계산서조회 = "1313";

                /// <summary>
                /// Bare "1314". It is distinct from 계좌거래내역상세조회 ("1080") despite the shared wording.
                /// </summary>
                public static readonly string 외화계좌거래내역조회 = "1314";

                /// <summary>
                /// Bare "1315", between the account history entry and the deposit statement entry.
                /// </summary>
                public static readonly string 외화멀티플상세조회 = "1315";

                /// <summary>
                /// Bare "1316". 예금거래내역조회 ("1004") has a separate value.
                /// </summary>
                public static readonly string 외화예금거래명세 = "1316";

                /// <summary>
                /// Bare "1317". 해외송금실행, right below, holds the next value, and the two names differ
                /// only in the final word.
                /// </summary>
                public static readonly string 해외송금신청 = "1317";

                /// <summary>
                /// Bare "1318", one above 해외송금신청.
                /// </summary>
                public static readonly string 해외송금실행 = "1318";

                /// <summary>
                /// Bare "1319", which follows the remittance request and execution pair.
                /// </summary>
                public static readonly string 송금거래명세 = "1319";

                /// <summary>
                /// Bare "1320". 타발송금계좌상태, right below, holds the next value and differs only in the
                /// first syllable.
                /// </summary>
                public static readonly string 당발송금계좌상태 = "1320";

                /// <summary>
                /// Bare "1321", adjacent to 당발송금계좌상태.
                /// </summary>
                public static readonly string 타발송금계좌상태 = "1321";

                /// <summary>
                /// Bare "1322". 무역외계산서조회 holds "1326", so adding 조회 to the name gives a value four
                /// higher.
                /// </summary>
                public static readonly string 무역외계산서 = "1322";

                /// <summary>
                /// Bare "1323", between the invoice entry and 신청처리현황.
                /// </summary>
                public static readonly string 송수신전문조회 = "1323";

                /// <summary>
                /// Bare "1324". It is distinct from 신청결과조회 ("CPTR0028").
                /// </summary>
                public static readonly string 신청처리현황 = "1324";

                /// <summary>
                /// Bare "1325", one below 무역외계산서조회.
                /// </summary>
                public static readonly string 신청거래전문조회 = "1325";

                /// <summary>
                /// Bare "1326". The shorter 무역외계산서 holds "1322".
                /// </summary>
                public static readonly string 무역외계산서조회 = "1326";

                /// <summary>
                /// Bare "1327", between the statement lookup and the IBAN entry.
                /// </summary>
                public static readonly string 신고서번호정보제공동의 = "1327";

                /// <summary>
                /// Bare "1328". The Latin letters at the start of the name are part of the
                /// identifier as written.
                /// </summary>
                public static readonly string IBAN입력안내 = "1328";

                /// <summary>
                /// Bare "1329". 국내외화자금이체실행, right below, holds "1330".
                /// </summary>
                public static readonly string 국내외화자금이체신청 = "1329";

                /// <summary>
                /// Bare "1330", adjacent to the request entry with the same stem.
                /// </summary>
                public static readonly string 국내외화자금이체실행 = "1330";

                /// <summary>
                /// Bare "1331". 국내자금이체계좌상태, right below, holds "1332".
                /// </summary>
                public static readonly string 국내자금이체거래명세 = "1331";

                /// <summary>
                /// Bare "1332". The 당발/타발 pair above ("1320" and "1321") has the same name pattern
                /// and different values.
                /// </summary>
                public static readonly string 국내자금이체계좌상태 = "1332";

                /// <summary>
                /// Bare "1333", between the domestic transfer entries and the fee notice.
                /// </summary>
                public static readonly string BIC조회 = "1333";

                /// <summary>
                /// Bare "1334". It is distinct from 수수료조회 ("CMAC0071") and 수수료설정 ("CPCO0016").
                /// </summary>
                public static readonly string 해외수수료안내 = "1334";

                /// <summary>
                /// Bare "1335", the highest value of the 13xx series and the last in this block.
                /// </summary>
                public static readonly string 송금목적조회 = "1335";



                /// <summary>
                /// 신한동반외담대약정안내
                /// </summary>
                public static readonly string 신한동반외담대약정안내 = "4001";

                /// <summary>
                /// 판매기업전자어음거래내역상세보기
                /// </summary>
                public static readonly string 판매기업전자어음거래내역상세보기 = "4002";

                /// <summary>
                /// 지급은행정보조회
                /// </summary>
                public static readonly string 지급은행정보조회 = "4003";

                /// <summary>
                /// 전자어음회원 상세 정보
                /// </summary>
                public static readonly string 전자어음회원상세정보 = "4004";

                /// <summary>
                /// 대출신청상세정보_전자어음 및 전자(방식)외담대
                /// </summary>
                public static readonly string 대출신청상세정보_전자방식외담대 = "4005";

                /// <summary>
                /// 대출신청상세정보_구매팩토링
                /// </summary>
                public static readonly string 대출신청상세정보_구매팩토링 = "4006";

                /// <summary>
                /// 대출신청상세정보_신한동반외담대
                /// </summary>
                public static readonly string 대출신청상세정보_신한동반외담대 = "4007";

                /// <summary>
                /// 대출신청상세정보_신한동반성장론
                /// </summary>
                public static readonly string 대출신청상세정보_신한동반성장론 = "4008";

                /// <summary>
                /// 전자결제업무처리시간안내
                /// </summary>
                public static readonly string 전자결제업무처리시간안내 = "4009";

                /// <summary>
                /// 판매기업정보_상세
                /// </summary>
                public static readonly string 판매기업정보_상세 = "4010";

                /// <summary>
                /// 판매기업정보_구매론상세
                /// </summary>
                public static readonly string 판매기업정보_구매론상세 = "4011";

                /// <summary>
                /// 판매기업정보_B2B구매론상세
                /// </summary>
                public static readonly string 판매기업정보_B2B구매론상세 = "4012";

                /// <summary>
                /// 판매기업정보_신한동반성장론상세
                /// </summary>
                public static readonly string 판매기업정보_신한동반성장론상세 = "4013";

                /// <summary>
                /// 판매기업정보_전자채권상세
                /// </summary>
                public static readonly string 판매기업정보_전자채권상세 = "4014";

                /// <summary>
                /// 판매기업정보_전자어음상세
                /// </summary>
                public static readonly string 판매기업정보_전자어음상세 = "4015";

                /// <summary>
                /// 판매기업선택
                /// </summary>
                public static readonly string 판매기업선택 = "4016";

                /// <summary>
                /// 전자어음보증상세정보
                /// </summary>
                public static readonly string 전자어음보증상세정보 = "4017";

                /// <summary>
                /// 판매기업등록내역조회
                /// </summary>
                public static readonly string 판매기업등록 = "4018";

                /// <summary>
                /// 판매기업등록내역조회_신한동반성장론
                /// </summary>
                public static readonly string 판매기업등록_신한동반성장론 = "4019";

                /// <summary>
                /// 판매기업등록내역조회_구매론
                /// </summary>
                public static readonly string 판매기업등록_구매론 = "4020";

                /// <summary>
                /// 판매기업신청내역조회대출약정해지
                /// </summary>
                public static readonly string 판매기업해지 = "4021";

                /// <summary>
                /// 판매기업_상환청구내역조회
                /// </summary>
                public static readonly string 판매기업_상환청구내역조회 = "4022";

                /// <summary>
                /// 수취전자어음상세정보
                /// </summary>
                public static readonly string 수취전자어음상세정보 = "4023";

                /// <summary>
                /// 이용약정서_전자어음 및 전자(방식)외담대
                /// </summary>
                public static readonly string 이용약정서_전자방식외담대 = "4024";

                /// <summary>
                /// 이용약정서_구매팩토링
                /// </summary>
                public static readonly string 이용약정서_구매팩토링 = "4025";

                /// <summary>
                /// 이용약정서_신한동반외담대
                /// </summary>
                public static readonly string 이용약정서_신한동반외담대 = "4026";

                /// <summary>
                /// 이용약정서_구매론
                /// </summary>
                public static readonly string 이용약정서_구매론 = "4027";

                /// <summary>
                /// 이용약정서_신한동반성장론
                /// </summary>
                public static readonly string 이용약정서_신한동반성장론 = "4028";

                /// <summary>
                /// 수취내역_배서등록
                /// </summary>
                public static readonly string 수취내역_배서등록 = "4029";

                /// <summary>
                /// 수취내역_수령거부반환
                /// </summary>
                public static readonly string 수취내역_수령거부반환 = "4030";

                /// <summary>
                /// 수취내역_상환청구
                /// </summary>
                public static readonly string 수취내역_상환청구 = "4031";

                /// <summary>
                /// 수취내역_부도반환
                /// </summary>
                public static readonly string 수취내역_부도반환 = "4032";

                /// <summary>
                /// 전자어음상태구분설명
                /// </summary>
                public static readonly string 전자어음상태구분설명 = "4033";

                /// <summary>
                /// 대출신청개인신용정보조회동의서
                /// </summary>
                public static readonly string 대출신청개인신용정보조회동의서 = "4034";

                /// <summary>
                /// 거래약정서_전자어음 및 전자(방식)외담대
                /// </summary>
                public static readonly string 거래약정서_전자방식외담대 = "4036";

                /// <summary>
                /// 거래약정서_신한동반외담대
                /// </summary>
                public static readonly string 거래약정서_신한동반외담대 = "4037";

                /// <summary>
                /// 거래약정서_구매팩토링
                /// </summary>
                public static readonly string 거래약정서_구매팩토링 = "4038";

                /// <summary>
                /// 거래약정서_신한동반성장론
                /// </summary>
                public static readonly string 거래약정서_신한동반성장론 = "4039";

                /// <summary>
                /// 조건변경추가약정서_전자어음 및 전자(방식)외담대
                /// </summary>
                public static readonly string 조건변경추가약정서_전자방식외담대 = "4040";

                /// <summary>
                /// 조건변경추가약정서_신한동반외담대
                /// </summary>
                public static readonly string 조건변경추가약정서_신한동반외담대 = "4041";

                /// <summary>
                /// 조건변경추가약정서_구매팩토링
                /// </summary>
                public static readonly string 조건변경추가약정서_구매팩토링 = "4042";

                /// <summary>
                /// 조건변경추가약정서_신한동반성장론
                /// </summary>
                public static readonly string 조건변경추가약정서_신한동반성장론 = "4043";

                /// <summary>
                /// 대출약정_상품설명서
                /// </summary>
                public static readonly string 대출약정_상품설명서 = "4044";

                /// <summary>
                /// 대출약정_매출채권양도계약서_전자어음 및 전자외담대
                /// </summary>
                public static readonly string 대출약정_매출채권양도계약서_전자방식외담대 = "4045";

                /// <summary>
                /// 대출약정_매출채권양도계약서
                /// </summary>
                public static readonly string 대출약정_매출채권양도계약서 = "4046";

                /// <summary>
                /// 대출약정_상환청구권
                /// </summary>
                public static readonly string 대출약정_상환청구권 = "4047";

                /// <summary>
                /// 대출약정_웹약정관련제비용영수증
                /// </summary>
                public static readonly string 대출약정_웹약정관련제비용영수증 = "4048";

                /// <summary>
                /// 기업조회선택
                /// </summary>
                public static readonly string 기업조회선택 = "4049";

                /// <summary>
                /// 상환청구권체크
                /// </summary>
                public static readonly string 상환청구권체크 = "4050";

                /// <summary>
                /// 계산서연결
                /// </summary>
                public static readonly string 계산서연결 = "4051";

                /// <summary>
                /// 대출약정인지세안내
                /// </summary>
                public static readonly string 대출약정인지세안내 = "4052";

                /// <summary>
                /// 상세전자어음거래 내역
                /// </summary>
                public static readonly string 구매기업전자어음거래내역상세보기 = "4053";

                /// <summary>
                /// 상환청구 내역조회
                /// </summary>
                public static readonly string 구매기업_상환청구내역조회 = "4054";

                /// <summary>
                /// 판매내역 세부조회
                /// </summary>
                public static readonly string 판매내역세부조회 = "4055";

                /// <summary>
                /// 구매내역 상세조회
                /// </summary>
                public static readonly string 구매내역상세조회 = "4056";

                /// <summary>
                /// 전자어음발행현황_과거내역조회
                /// </summary>
                public static readonly string 전자어음발행현황 = "4057";

                /// <summary>
                /// 전자어음발행현황_과거내역조회
                /// </summary>
                public static readonly string 전자어음과거발행내역조회 = "4058";

                /// <summary>
                /// 수취인정보일괄검증 처리결과조회
                /// </summary>
                public static readonly string 수취인정보일괄검증결과 = "4059";

                /// <summary>
                /// 환어음승인_지급승인_간편승인
                /// </summary>
                public static readonly string 환어음승인_지급승인등록 = "4060";

                /// <summary>
                /// 환어음승인_지급승인_간편승인 취소
                /// </summary>
                public static readonly string 환어음승인_지급승인취소 = "4061";

                /// <summary>
                /// 팩토링대출약정서
                /// </summary>
                public static readonly string 구매팩토링대출거래약정서20150202 = "4062";

                /// <summary>
                /// 전자어음대출거래약정서
                /// </summary>
                public static readonly string 전자외담대대출거래약정서20150202 = "4063";

                /// <summary>
                /// 개정_팩토링대출약정서_20120101
                /// </summary>
                public static readonly string 구매팩토링대출거래약정서20120101 = "4064";

                /// <summary>
                /// 개정_팩토링대출약정서_20110101
                /// </summary>
                public static readonly string 구매팩토링대출거래약정서20110101 = "4065";

                /// <summary>
                /// 전자어음전자결제서비스이용계약서
                /// </summary>
                public static readonly string 전자외담대전자결제서비스이용계약서20110101 = "4066";

                /// <summary>
                /// 개정_전자어음대출약정서_20120101
                /// </summary>
                public static readonly string 전자외담대대출거래약정서20120101 = "4067";

                /// <summary>
                /// 개정_전자어음대출약정서_20110101
                /// </summary>
                public static readonly string 전자외담대대출거래약정서20110101 = "4068";

                /// <summary>
                /// 팩토링조건변경추가약정서_20120101
                /// </summary>
                public static readonly string 구매팩토링조건변경추가약정서 = "4069";

                /// <summary>
                /// 팩토링전자결제서비스이용계약서_20120101
                /// </summary>
                public static readonly string 구매팩토링전자결제서비스이용계약서 = "4070";

                /// <summary>
                /// 전자어음결제제도이용약정서
                /// </summary>
                public static readonly string 전자외담대결제제도이용약정서20120224 = "4071";

                /// <summary>
                /// 팩토링결제제도이용약정서
                /// </summary>
                public static readonly string 구매팩토링결제제도이용약정서20120223 = "4072";

                /// <summary>
                /// 전자어음대출약정서
                /// </summary>
                public static readonly string 전자외담대대출거래약정서20120224 = "4073";

                /// <summary>
                /// 전자어음조건변경추가약정서
                /// </summary>
                public static readonly string 전자외담대조건변경추가약정서20120224 = "4074";

                /// <summary>
                /// 제비용영수증
                /// </summary>
                public static readonly string 제비용영수증 = "4075";

                /// <summary>
                /// 팩토링조건변경추가약정서
                /// </summary>
                public static readonly string 구매팩토링조건변경추가약정서20120223 = "4076";

                /// <summary>
                /// 팩토링대출약정서
                /// </summary>
                public static readonly string 구매팩토링대출거래약정서20120223 = "4077";

                /// <summary>
                /// 구매론전자결제서비스이용계약서
                /// </summary>
                public static readonly string 구매론전자결제서비스이용계약서 = "4078";

                /// <summary>
                /// 전자어음대출약정서
                /// </summary>
                public static readonly string 전자외담대대출거래약정서 = "4079";

                /// <summary>
                /// 신_전자어음대출약정서
                /// </summary>
                public static readonly string 전자외담대대출거래약정서신 = "4080";

                /// <summary>
                /// 전자어음조건변경추가약정서
                /// </summary>
                public static readonly string 전자외담대조건변경추가약정서 = "4081";

                /// <summary>
                /// 전자어음전자결제서비스이용계약서
                /// </summary>
                public static readonly string 전자외담대전자결제서비스이용계약서 = "4082";

                /// <summary>
                /// 신_전자어음대출약정서_20110630
                /// </summary>
                public static readonly string 전자외담대대출거래약정서20110630 = "4083";

                /// <summary>
                /// 개정_전자어음대출약정서_신인지세법
                /// </summary>
                public static readonly string 전자외담대대출거래약정서신인지세법개정 = "4084";



                /// <summary>
                /// 판매내역 조회_전자채권대출실행
                /// </summary>
                public static readonly string 판매내역조회_대출실행_전자채권대출실행 = "4085";

                /// <summary>
                /// 판매내역 조회_전자채권양도신청
                /// </summary>
                public static readonly string 판매내역조회_대출실행_전자채권양도신청 = "4086";

                /// <summary>
                /// 세금계산서등록 조회_추심내역 조회
                /// </summary>
                public static readonly string 세금계산서등록_추심내역 = "4087";


                /// <summary>
                /// 판매기업 처리결과 접수결과조회
                /// </summary>
                public static readonly string 판매기업처리결과접수결과조회 = "4100";

                /// <summary>
                /// 판매기업 판매내역 조회_대출실행
                /// </summary>
                public static readonly string 판매기업판매내역조회대출실행 = "4102";

                /// <summary>
                /// 판매기업 대출신청
                /// </summary>
                public static readonly string 판매기업대출신청 = "4103";

                /// <summary>
                /// 판매기업 신청내역 조회_대출약정_해지
                /// </summary>
                public static readonly string 판매기업신청내역조회대출약정 = "4104";

                /// <summary>
                /// 판매기업 대출내역 조회_상환
                /// </summary>
                public static readonly string 판매기업대출내역조회 = "4105";

                /// <summary>
                /// 판매기업 채권관리
                /// </summary>
                public static readonly string 판매기업채권관리 = "4106";

                /// <summary>
                /// 판매기업 거래내역 조회
                /// </summary>
                public static readonly string 판매기업거래내역조회 = "4107";

                /// <summary>
                /// 판매기업 수취내역관리
                /// </summary>
                public static readonly string 판매기업수취내역관리 = "4108";

                /// <summary>
                /// 판매기업 보증조회
                /// </summary>
                public static readonly string 판매기업보증조회 = "4109";

                /// <summary>
                /// 판매기업 회원정보관리
                /// </summary>
                public static readonly string 판매기업회원정보관리 = "4110";

                /// <summary>
                /// 판매기업추심내역 조회/변경
                /// </summary>
                public static readonly string 판매기업추심내역조회변경 = "4111";

                /// <summary>
                /// 판매기업추심등록
                /// </summary>
                public static readonly string 판매기업추심등록 = "4112";

                /// <summary>
                /// 판매기업_급여이체업체기업등록(최고액)
                /// </summary>
                public static readonly string 판매기업급여이체업체기업등록 = "4113";

                /// <summary>
                /// 판매기업 판매기업정보 관리
                /// </summary>
                public static readonly string 판매기업판매기업정보관리 = "4115";


                /// <summary>
                /// 판매기업전자어음 Web약정서 재출력
                /// </summary>
                public static readonly string 판매기업Web약정서재출력 = "4116";

                /// <summary>
                /// 판매기업 세금계산서등록
                /// </summary>
                public static readonly string 판매기업세금계산서등록 = "4117";




                //============================구매기업====================
                /// <summary>
                /// 구매기업 거래내역 조회
                /// </summary>
                public static readonly string 구매기업거래내역조회 = "4201";

                /// <summary>
                /// 구매기업 거래 교부신청
                /// </summary>
                public static readonly string 구매기업교부신청 = "4202";

                /// <summary>
                /// 구매기업 발행등록
                /// </summary>
                public static readonly string 구매기업발행등록 = "4203";

                /// <summary>
                /// 구매기업 구매내역 조회_추심
                /// </summary>
                public static readonly string 구매기업구매내역조회 = "4204";

                /// <summary>
                /// 구매기업 구매자금거래현황
                /// </summary>
                public static readonly string 구매기업구매자금거래현황 = "4205";

                /// <summary>
                /// 구매기업 일괄추심 및 지급승인등록(일반/B2B/프리사인)
                /// </summary>
                public static readonly string 구매기업일괄추심및지급승인등록 = "4206";

                /// <summary>
                /// 구매기업 일괄추심 및 지급승인의뢰 등록 취소
                /// </summary>
                public static readonly string 구매기업일괄추심및지급승인등록취소 = "4207";

                /// <summary>
                /// 구매기업 환어음승인관리(B2B)
                /// </summary>
                public static readonly string 구매기업환어음승인관리 = "4208";

                /// <summary>
                /// 전자어음 거래약관 개정 안내
                /// </summary>
                public static readonly string 전자어음거래약관개정안내 = "4209";




                /// <summary>
                /// 한도실적조회
                /// </summary>
                public static readonly string 카드한도실적비교 = "1600";

                /// <summary>
                /// 카드청구서조회
                /// </summary>
                public static readonly string 카드청구서조회 = "1602";

                /// <summary>
                /// 카드청구내역조회
                /// </summary>
                public static readonly string 카드청구내역조회 = "1603";

                /// <summary>
                /// 카드승인내역조회
                /// </summary>
                public static readonly string 카드승인내역조회 = "1604";

                /// <summary>
                /// 카드이용내역조회
                /// </summary>
                public static readonly string 카드이용내역조회 = "1605";

                /// <summary>
                /// 카드사용한도조회
                /// </summary>
                public static readonly string 카드사용한도조회 = "1606";

                /// <summary>
                /// 카드매출전표출력
                /// </summary>
                public static readonly string 카드매출전표출력 = "1608";

                /// <summary>
                /// 카드당월선결제신청
                /// </summary>
                public static readonly string 카드당월선결제신청 = "1609";

                /// <summary>
                /// 카드실시간조회결과
                /// </summary>
                public static readonly string 카드실시간조회결과 = "1610";

                /// <summary>
                /// 카드가맹점과세유형도움말
                /// </summary>
                public static readonly string 카드가맹점과세유형도움말 = "1611";

                /// <summary>
                /// 카드이용내역과거내역관리
                /// </summary>
                public static readonly string 카드과거이용내역관리 = "1612";

                /// <summary>
                /// 카드이용내역과거내역관리 이동페이지
                /// </summary>
                public static readonly string 카드과거이용내역목록 = "1613";

                /// <summary>
                /// 카드정렬순서설정
                /// </summary>
                public static readonly string 카드정렬순서설정 = "1614";

                /// <summary>
                /// 카드선택
                /// </summary>
                public static readonly string 카드선택 = "1615";



                /// <summary>
                /// 자금현황
                /// </summary>
                public static readonly string 자금현황 = "1700";

                /// <summary>
                /// 차입금현황
                /// </summary>
                public static readonly string 차입금현황 = "1701";

                /// <summary>
                /// 환율전망자료
                /// </summary>
                public static readonly string 환율전망자료 = "1702";

                /// <summary>
                /// 환율추이분석
                /// </summary>
                public static readonly string 환율추이분석 = "1703";

                /// <summary>
                /// 환율정보
                /// </summary>
                public static readonly string 환율정보 = "1704";

                /// <summary>
                /// 증권시장동향
                /// </summary>
                public static readonly string 증권시장동향 = "1705";

                /// <summary>
                /// 한국은행통계지표
                /// </summary>
                public static readonly string 한국은행통계지표 = "1706";

                /// <summary>
                /// 통계청통계지표
                /// </summary>
                public static readonly string 통계청통계지표 = "1707";

                /// <summary>
                /// 국내외시장지수 및 동향
                /// </summary>
                public static readonly string 국내외시장지수및동향 = "1708";

                /// <summary>
                /// 대출이자계산서
                /// </summary>
                public static readonly string 대출이자계산서 = "1900";



                /// <summary>
                /// SMS서비스신청
                /// </summary>
                public static readonly string SMS서비스신청 = "1901";

                /// <summary>
                /// SMS서비스조회변경해지
                /// </summary>
                public static readonly string SMS서비스조회변경해지 = "1902";



                /// <summary>
                /// 기업번호별입금계좌관리
                /// </summary>
                public static readonly string 기업번호별입금계좌관리 = "2002";
                /// <summary>
                /// 출금계좌별입금계좌관리
                /// </summary>
                public static readonly string 출금계좌별입금계좌관리 = "2003";
                /// <summary>
                /// 이용자별입금계좌관리
                /// </summary>
                public static readonly string 이용자별입금계좌관리 = "2004";


                /// <summary>
                /// 결재선관리 구
                /// </summary>
                public static readonly string 결재선관리_구 = "2013";

                /// <summary>
                /// 온라인정보관리
                /// </summary>
                public static readonly string 온라인정보관리 = "2014";

                /// <summary>
                /// 이용자비밀번호초기화
                /// </summary>
                public static readonly string 이용자비밀번호초기화 = "2015";

                /// <summary>
                /// 승인내역관리
                /// </summary>
                public static readonly string 승인내역관리 = "2016";

                /// <summary>
                /// 집금모계좌관리
                /// </summary>
                public static readonly string 집금모계좌관리 = "2023";

                /// <summary>
                /// 결재선등록(결재효율화)
                /// </summary>
                public static readonly string 결재선등록 = "2082";

                /// <summary>
                /// 승인처리(결재효율화)
                /// </summary>
                public static readonly string 승인처리 = "2083";


                /// <summary>
                /// OTP이력조회
                /// </summary>
                public static readonly string OTP이력조회 = "CPCR0015";

                /// <summary>
                /// OTP인증오류조회 팝업( OTP오류횟수조회)
                /// </summary>
                public static readonly string OTP오류횟수조회 = "CPCR0016";

                /// <summary>
                /// OTP등록기관조회 팝업 (OTP등록기관조회)
                /// </summary>
                public static readonly string OTP등록기관조회 = "CPCR0017";

                /// <summary>
                /// 온라인정보선택 화면
                /// </summary>
                public static readonly string 온라인정보선택 = "2088";

                /// <summary>
                /// 송신계좌 계좌목록확인
                /// </summary>
                public static readonly string 계좌목록확인 = "2089";

                /// <summary>
                /// 보안카드가 미등록되어 있을 경우
                /// </summary>
                public static readonly string 보안카드등록 = "CPCO0047";

                /// <summary>
                /// 이체한도일괄적용
                /// </summary>
                public static readonly string 이체한도일괄적용 = "CPCS0025";

                /// <summary>
                /// 간편이체 신규등록 화면( 보안카드확인)
                /// </summary>
                public static readonly string 보안카드확인 = "CPCS0010";

                /// <summary>
                /// 계좌선택(결재효율화)
                /// </summary>
                public static readonly string 계좌선택 = "2093";

                /// <summary>
                /// 결제계좌변경확인(결재효율화)
                /// </summary>
                public static readonly string 결제계좌변경확인 = "2094";

                /// <summary>
                /// 이용자 보안관리(비밀번호,계좌비밀번호,보안카드,이체한도,이체한도까지만이체시석세스,Secure3.0) 2100
                /// </summary>
                public static readonly string 이용자보안관리 = "2100";

                /// <summary>
                /// OTP카드시간보정(OTP시간보정) 2102
                /// </summary>
                public static readonly string OTP카드시간보정 = "2102";

                /// <summary>
                /// 통합OTP카드조회 2103
                /// </summary>
                public static readonly string 통합OTP카드조회 = "2103";

                /// <summary>
                /// 서비스이용현황 2200
                /// </summary>
                public static readonly string 서비스이용현황 = "2200";

                /// <summary>
                /// 서비스해지 2201
                /// </summary>
                public static readonly string 서비스해지 = "2201";

                /// <summary>
                /// 계좌목록조회
                /// </summary>
                public static readonly string 계좌목록조회 = "CPCS0026";

                /// <summary>
                /// 결재선관리 2203
                /// </summary>
                public static readonly string 결재선관리 = "2203";

                /// <summary>
                /// 결재선 업무선택(결재효율화) 2204
                /// </summary>
                public static readonly string 결재선업무선택 = "2204";

                /// <summary>
                /// 결재선_결재자설정(결재효율화) 2205
                /// </summary>
                public static readonly string 결재선결재자설정 = "2205";

                /// <summary>
                /// 결재선_결재조건설정(결재효율화) 2206
                /// </summary>
                public static readonly string 결재선결재조건설정 = "2206";

                /// <summary>
                /// 결재기한 유예설정 (결재기한)
                /// </summary>
                public static readonly string 결재기한유예설정 = "CPCR0008";


                //전자세금계산서 
                /// <summary>
                /// 전자세금계산서사업장 등록 및 갱신(축약형)
                /// </summary>
                public static readonly string 전자세금계산서사업장등록및갱신 = "3001";

                /// <summary>
                /// 전자세금계산서 매출매입품목조회(축약형)
                /// </summary>
                public static readonly string 전자세금계산서매출매입품목조회 = "3005";

                /// <summary>
                /// 전자세금계산서사업장그룹목록
                /// </summary>
                public static readonly string 전자세금계산서사업장그룹목록 = "3006";

                /// <summary>
                /// 전자세금계산서연동정보관리
                /// </summary>
                public static readonly string 전자세금계산서연동정보관리 = "3007";

                /// <summary>
                /// 전자세금계산서발행
                /// </summary>
                public static readonly string 전자세금계산서발행 = "3008";

                /// <summary>
                /// 전자세금계산서등록및수정
                /// </summary>
                public static readonly string 전자세금계산서등록및수정 = "3009";

                /// <summary>
                /// 전자세금계산서상세조회
                /// </summary>
                public static readonly string 전자세금계산서상세조회 = "3010";


                /// <summary>
                /// Bare "3011", which continues the 30xx series right after 전자세금계산서상세조회 ("3010").
                /// No field holds "3002" through "3004", so that series has a gap near its start.
                /// </summary>
                public static readonly string 전자세금계산서하이웍스회원가입 = "3011";


                //지방세, 세외수입
                /// <summary>
                /// 납부_지로요금
                /// </summary>
                public static readonly string 납부_지로요금 = "3101";

                /// <summary>
                /// 납부_관세
                /// </summary>
                public static readonly string 납부_관세 = "3102";

                /// <summary>
                /// 납부_국세_조회납부
                /// </summary>
                public static readonly string 납부_국세_조회납부 = "3103";

                /// <summary>
                /// 납부_국세_입력납부
                /// </summary>
                public static readonly string 납부_국세_입력납부 = "3104";

                /// <summary>
                /// 납부_지방세입금
                /// </summary>
                public static readonly string 납부_지방세입금 = "3105";


                /// <summary>
                /// 납부_고용산재보험료_조회납부
                /// </summary>
                public static readonly string 납부_고용산재보험료_조회납부 = "3106";

                /// <summary>
                /// 납부_고용산재보험료_자진납부
                /// </summary>
                public static readonly string 납부_고용산재보험료_자진납부 = "3107";

                /// <summary>
                /// 납부_국민연금
                /// </summary>
                public static readonly string 납부_국민연금 = "3108";

                /// <summary>
                /// 납부_통합사회보험료
                /// </summary>
                public static readonly string 납부_통합사회보험료 = "3109";


                /// <summary>
                /// 납부내역조회_지로요금
                /// </summary>
                public static readonly string 납부내역조회_지로요금 = "3110";

                /// <summary>
                /// 납부내역조회_관세
                /// </summary>
                public static readonly string 납부내역조회_관세 = "3111";

                /// <summary>
                /// 납부내역조회_국세
                /// </summary>
                public static readonly string 납부내역조회_국세 = "3112";

                /// <summary>
                /// 납부내역조회_지방세입금
                /// </summary>
                public static readonly string 납부내역조회_지방세입금 = "3113";


                /// <summary>
                /// 납부내역조회_고용산재보험료
                /// </summary>
                public static readonly string 납부내역조회_고용산재보험료 = "3114";

                /// <summary>
                /// 납부내역조회_국민연금
                /// </summary>
                public static readonly string 납부내역조회_국민연금 = "3115";

                /// <summary>
                /// 납부내역조회_통합사회보험료
                /// </summary>
                public static readonly string 납부내역조회_통합사회보험료 = "3116";


                /// <summary>
                /// 취소_지로요금
                /// </summary>
                public static readonly string 취소_지로요금 = "3117";

                /// <summary>
                /// 취소_국민연금
                /// </summary>
                public static readonly string 취소_국민연금 = "3118";

                /// <summary>
                /// 취소_통합사회보험료
                /// </summary>
                public static readonly string 취소_통합사회보험료 = "3119";


                /// <summary>
                /// 납부_관세EBPP
                /// </summary>
                public static readonly string 납부_관세EBPP = "3120";

                /// <summary>
                /// 납부내역조회_관세EBPP
                /// </summary>
                public static readonly string 납부내역조회_관세EBPP = "3121";


                /// <summary>
                /// 납부_환경개선부담금
                /// </summary>
                public static readonly string 납부_환경개선부담금 = "3122";

                /// <summary>
                /// 취소_환경개선부담금
                /// </summary>
                public static readonly string 취소_환경개선부담금 = "3123";

                /// <summary>
                /// 납부내역조회_환경개선부담금
                /// </summary>
                public static readonly string 납부내역조회_환경개선부담금 = "3124";







                /// <summary>
                /// 영업장부
                /// </summary>
                public static readonly string 영업장부 = "3300";

                /// <summary>
                /// 사업용계좌관리
                /// </summary>
                public static readonly string 사업용계좌관리 = "3301";

                /// <summary>
                /// 사업용카드관리
                /// </summary>
                public static readonly string 사업용카드관리 = "3302";

                /// <summary>
                /// 장부매출일괄등록
                /// </summary>
                public static readonly string 장부매출일괄등록 = "3304";

                /// <summary>
                /// 장부매입일괄등록
                /// </summary>
                public static readonly string 장부매입일괄등록 = "3305";

                /// <summary>
                /// 장부세액자동계산설정
                /// </summary>
                public static readonly string 장부세액자동계산설정 = "3306";

                /// <summary>
                /// 장부건별매출매입등록
                /// </summary>
                public static readonly string 장부건별매출매입등록 = "3307";

                /// <summary>
                /// 장부건별매출매입수정
                /// </summary>
                public static readonly string 장부건별매출매입수정 = "3308";

                /// <summary>
                /// 전자세금계산서매출매입내역불러오기
                /// </summary>
                public static readonly string 전자세금계산서매출매입내역불러오기 = "3309";

                /// <summary>
                /// 사업용계좌입출금내역불러오기
                /// </summary>
                public static readonly string 사업용계좌입출금내역불러오기 = "3310";

                /// <summary>
                /// 가맹점카드매출내역불러오기
                /// </summary>
                public static readonly string 가맹점카드매출내역불러오기 = "3311";

                /// <summary>
                /// 사업용카드사용내역불러오기
                /// </summary>
                public static readonly string 사업용카드사용내역불러오기 = "3312";

                /// <summary>
                /// 현금영수증매출매입내역불러오기
                /// </summary>
                public static readonly string 현금영수증매출매입내역불러오기 = "3313";

                /// <summary>
                /// 매출매입내역불러오기
                /// </summary>
                public static readonly string 매출매입내역불러오기 = "3314";

                /// <summary>
                /// 수기작성문서매출매입내역조회
                /// </summary>
                public static readonly string 수기작성문서매출매입내역조회 = "3315";

                /// <summary>
                /// 영업현황
                /// </summary>
                public static readonly string 영업현황 = "3320";

                /// <summary>
                /// 현금출납장
                /// </summary>
                public static readonly string 현금출납장 = "3330";

                /// <summary>
                /// 장부입금일괄등록
                /// </summary>
                public static readonly string 장부입금일괄등록 = "3331";

                /// <summary>
                /// 장부출금일괄등록
                /// </summary>
                public static readonly string 장부출금일괄등록 = "3332";

                /// <summary>
                /// 장부외상매출매입내역조회
                /// </summary>
                public static readonly string 장부외상매출매입내역조회 = "3333";

                /// <summary>
                /// 건별입출금등록
                /// </summary>
                public static readonly string 건별입출금등록 = "3334";

                /// <summary>
                /// 건별입출금수정
                /// </summary>
                public static readonly string 건별입출금수정 = "3335";

                /// <summary>
                /// 기간별영업집계
                /// </summary>
                public static readonly string 기간별영업집계 = "3340";

                /// <summary>
                /// 거래처별영업집계
                /// </summary>
                public static readonly string 거래처별영업집계 = "3341";

                /// <summary>
                /// 분류별영업집계
                /// </summary>
                public static readonly string 분류별영업집계 = "3342";

                /// <summary>
                /// 가맹점정보관리
                /// </summary>
                public static readonly string 가맹점정보관리 = "3200";

                /// <summary>
                /// 가맹점등록및수정
                /// </summary>
                public static readonly string 가맹점등록및수정 = "3201";

                /// <summary>
                /// 가맹점승인내역조회
                /// </summary>
                public static readonly string 가맹점승인내역조회 = "3202";

                /// <summary>
                /// 가맹점매입내역조회
                /// </summary>
                public static readonly string 가맹점매입내역조회 = "3203";

                /// <summary>
                /// 가맹점입금내역조회
                /// </summary>
                public static readonly string 가맹점입금내역조회 = "3204";

                /// <summary>
                /// 가맹점그룹목록
                /// </summary>
                public static readonly string 가맹점그룹목록 = "3205";

                /// <summary>
                /// 현금영수증회원정보관리
                /// </summary>
                public static readonly string 현금영수증회원정보관리 = "3400";

                /// <summary>
                /// 현금영수증매입내역조회
                /// </summary>
                public static readonly string 현금영수증매입내역조회 = "3401";

                /// <summary>
                /// 현금영수증회원등록및수정
                /// </summary>
                public static readonly string 현금영수증회원등록및수정 = "3402";

                /// <summary>
                /// 현금영수증실시간조회
                /// </summary>
                public static readonly string 현금영수증실시간조회 = "3403";

                /// <summary>
                /// 현금영수증사업장목록
                /// </summary>
                public static readonly string 현금영수증사업장목록 = "3404";

                /// <summary>
                /// 현금영수증매출내역조회
                /// </summary>
                public static readonly string 현금영수증매출내역조회 = "3405";


                /// <summary>
                /// 오픈뱅킹 서비스가입/변경 신청서
                /// </summary>
                public static readonly string 오픈뱅킹_서비스가입 = "3345";

                /// <summary>
                /// 오픈뱅킹 서비스해지 신청서
                /// </summary>
                public static readonly string 오픈뱅킹_서비스해지 = "3346";

                /// <summary>
                /// 오픈뱅킹 계좌등록 및 수정
                /// </summary>
                public static readonly string 오픈뱅킹_계좌등록수정 = "3347";


                /// <summary>
                /// 오픈뱅킹 계좌통합조회(잔액조회)
                /// </summary>
                public static readonly string 오픈뱅킹_계좌통합조회 = "3351";

                /// <summary>
                /// 오픈뱅킹 계좌별거래내역조회(입출내역조회)
                /// </summary>
                public static readonly string 오픈뱅킹_계좌거래내역조회 = "3352";


                /// <summary>
                /// 오픈뱅킹 집금실행
                /// </summary>
                public static readonly string 오픈뱅킹_집금실행 = "3354";

                /// <summary>
                /// 오픈뱅킹 집금결과조회
                /// </summary>
                public static readonly string 오픈뱅킹_집금처리결과조회 = "3357";

                /// <summary>
                /// 오픈뱅킹 건별다건이체
                /// </summary>
                public static readonly string 오픈뱅킹_건별다건이체 = "3358";

                /// <summary>
                /// 오픈뱅킹 건별다건이체 처리결과조회(이체결과조회)
                /// </summary>
                public static readonly string 오픈뱅킹_건별다건이체처리결과조회 = "3359";


                /// <summary>
                /// 오픈뱅킹_급여건별다건이체
                /// </summary>
                public static readonly string 오픈뱅킹_급여건별다건이체 = "3360";


                /// <summary>
                /// 오픈뱅킹_급여건별다건이체처리결과조회
                /// </summary>
                public static readonly string 오픈뱅킹_급여건별다건이체처리결과조회 = "3361";







                /// <summary>
                /// 오픈뱅킹 계좌등록팝업
                /// </summary>
                public static readonly string 오픈뱅킹_계좌등록팝업 = "3348";

                /// <summary>
                /// 오픈뱅킹 계좌수정해지팝업
                /// </summary>
                public static readonly string 오픈뱅킹_계좌수정해지팝업 = "3349";


                /// <summary>
                /// 오픈뱅킹 거래내역조회결과팝업
                /// </summary>
                public static readonly string 오픈뱅킹_거래내역조회결과팝업 = "3353";

                /// <summary>
                /// 오픈뱅킹 집금실행목록확인팝업
                /// </summary>
                public static readonly string 오픈뱅킹_집금실행목록확인팝업 = "3355";

                /// <summary>
                /// 오픈뱅킹 집금의뢰액일괄적용팝업
                /// </summary>
                public static readonly string 오픈뱅킹_집금의뢰액일괄적용팝업 = "3356";

                /// <summary>
                /// 간편 링크 계좌등록
                /// </summary>
                public static readonly string 링크_계좌등록 = "9001";

                /// <summary>
                /// 간편 링크 은행온라인정보
                /// </summary>
                public static readonly string 링크_은행온라인정보관리 = "9002";

                /// <summary>
                /// 카드등록
                /// </summary>
                public static readonly string 링크_카드등록 = "9003";

                /// <summary>
                /// 카드온라인정보관리
                /// </summary>
                public static readonly string 링크_카드온라인정보관리 = "9004";

                /// <summary>
                /// 링크 과세유형회원정보관리
                /// </summary>
                public static readonly string 링크_과세유형회원정보관리 = "9005";

                /// <summary>
                /// 구매기업세금계산서처리 결과조회_추심완료된 증빙
                /// </summary>
                public static readonly string 구매기업처리결과접수결과조회 = "9007";

                /// <summary>
                /// 구매기업세금계산서등록
                /// </summary>
                public static readonly string 구매기업세금계산서등록 = "9006";



                /// <summary>
                /// Bare "9990", far from the 9001–9007 series declared above it and from every
                /// other value in the class. It is also distinct from DATA_DB_관리 ("CMCR0017") and
                /// 데이터베이스마이그레이션 ("0002"), despite the database wording in those names.
                /// </summary>
                public static readonly string 시스템DB관리툴 = "9990";



                /// <summary>
                /// 건별다건이체
                /// </summary>
                public static readonly string 건별_다건이체 = "8001";















                /// <summary>
                /// 계정과목 그룹 관리
                /// </summary>
                public static readonly string 계정과목그룹관리 = "CPCC0009";

                /// <summary>
                /// 가맹점이용자 권한설정 현금영수증사용여부 선택 (매출 매입)
                /// </summary>
                public static readonly string 현금영수증권한설정 = "CPCS0028";

                /// <summary>
                /// 가맹점이용자 권한설정
                /// </summary>
                public static readonly string 가맹점이용자권한설정 = "CPCS0029";

                /// <summary>
                /// 수수료설정
                /// </summary>
                public static readonly string 수수료설정 = "CPCO0016";

                /// <summary>
                /// 카드목록조회
                /// </summary>
                public static readonly string 카드목록조회 = "CPCS0027";

                /// <summary>
                /// 외부ERP find_Field선택
                /// </summary>
                public static readonly string 외부ERP컬럼_코드설정 = "CPCR0001";

                /// <summary>
                /// 외부ERP find_Field값입력
                /// </summary>
                public static readonly string 외부ERP컬럼_조건값입력 = "CPCR0020";

                /// <summary>
                /// 외부ERP 지출내역조회
                /// </summary>
                public static readonly string 지출내역조회상세화면 = "CPCR0019";

                /// <summary>
                /// 외부ERP 결재진행현황 결과상세조회
                /// </summary>
                public static readonly string 결재진행현황_처리결과상세조회 = "CPCR0006";

                /// <summary>
                /// 외부ERP 결재진행현황 진행관련 상세조회
                /// </summary>
                public static readonly string 결재진행현황_진행상황상세조회 = "CPCR0007";

                /// <summary>
                /// 오류코드조회 팝업
                /// </summary>
                public static readonly string 오류코드조회팝업 = "CPCO0024";

                /// <summary>
                /// 확인자 승인자 설정
                /// </summary>
                public static readonly string 확인자승인자설정 = "CPCR0009";

                /// <summary>
                /// 결재조건설정
                /// </summary>
                public static readonly string 결재조건설정 = "CPCR0010";


                #endregion

            }
        }
    }
}
