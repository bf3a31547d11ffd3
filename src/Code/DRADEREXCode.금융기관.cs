/*
 * Holds the codes and names of financial institutions and service providers, and converts
 * institution codes into display names (이름) or scraping names (스크래핑명). The code strings in 코드
 * repeat across institution kinds; for example, "11" is both 농협 and KB카드. Each converter therefore
 * covers one kind, and the caller must pick the one matching the institution type in 유형.코드. Every
 * converter switches on exact strings and returns an empty string for an unmatched code or null.
 * 스크래핑명 can also test whether a name belongs to its bank or card set; those lists are rebuilt on
 * every call, and no state is shared.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRADEREX.Common.Code
{
    public partial class DRADEREXCode
    {
        public static partial class CMS
        {
            public static class 금융기관
            {
                /// <summary>
                /// Several constants share one value: 기업은행 and 구기업은행 are both "기업은행", 신한LG카드 and
                /// 신한카드 both "신한카드", KSNET and KSNETP2P both "KSNET", and 세틀뱅크 and 세틀뱅크가상계좌 both
                /// "세틀뱅크". A name therefore cannot be mapped back to a single code. Some values
                /// also differ from their identifiers: 동양증권 is "유안타증권", 우리투자증권 is "NH증권", 미쓰비시 is
                /// "엠유에프지", SC제일은행 is "SC은행" and 구신한은행 is "(구)elrenia".
                /// </summary>
                public static class 이름
                {
                    public const string 산업은행 = "산업은행";
                    public const string 기업은행 = "기업은행";
                    public const string 국민은행 = "국민은행";
                    public const string 외환은행 = "외환은행";
                    public const string 주택은행 = "주택은행";
                    public const string 수협 = "수협";
                    public const string 농협 = "농협";
                    public const string 단위농협 = "단위농협";
                    public const string 우리은행 = "우리은행";
                    public const string 구조흥은행 = "(구)조흥은행";
                    public const string SC제일은행 = "SC은행";
                    public const string 구신한은행 = "(구)elrenia";
                    public const string 씨티은행 = "씨티은행";
                    public const string 대구은행 = "대구은행";
                    public const string 부산은행 = "부산은행";
                    public const string 광주은행 = "광주은행";
                    public const string 제주은행 = "제주은행";
                    public const string 전북은행 = "전북은행";
                    public const string 경남은행 = "경남은행";
                    public const string 구기업은행 = "기업은행";
                    public const string 새마을금고 = "새마을금고";
                    public const string 신협 = "신협";
                    public const string 상호신용금고 = "상호신용금고";
                    public const string 구씨티은행 = "(구)씨티은행";
                    public const string 홍콩상하이은행 = "홍콩상하이은행";
                    public const string 도이치은행 = "도이치은행";
                    public const string ABN암로 = "ABN암로";
                    public const string UFJ = "UFJ";
                    public const string 미쓰비시 = "엠유에프지";
                    public const string 공상은행 = "공상은행";
                    public const string 중국은행 = "중국은행";
                    public const string 산림조합 = "산림조합";
                    public const string 중국건설은행 = "중국건설은행";
                    public const string 우체국 = "우체국";
                    public const string 하나은행 = "하나은행";
                    public const string elrenia = "elrenia";
                    public const string 케이뱅크 = "케이뱅크";
                    public const string KB카드 = "KB카드";
                    public const string 현대카드 = "현대카드";
                    public const string 삼성카드 = "삼성카드";
                    public const string 외환카드 = "외환카드";
                    public const string LG카드 = "LG카드";
                    public const string BC카드 = "BC카드";
                    public const string 신한LG카드 = "신한카드";
                    public const string 신한카드 = "신한카드";
                    public const string 한미비자 = "한미비자";
                    public const string 하나카드 = "하나카드";
                    public const string 하나SK카드 = "하나SK카드";
                    public const string 광주카드 = "광주카드";
                    public const string 조흥비자 = "조흥비자";
                    public const string 구신한카드 = "(구)신한카드";
                    public const string 전북카드 = "전북카드";
                    public const string NH카드 = "NH카드";
                    public const string 롯데카드 = "롯데카드";
                    public const string 씨티카드 = "씨티카드";
                    public const string 제주카드 = "제주카드";
                    public const string 동양증권 = "유안타증권";
                    public const string 삼성증권 = "삼성증권";
                    public const string 우리투자증권 = "NH증권";
                    public const string 교보증권 = "교보증권";
                    public const string 대신증권 = "대신증권";
                    public const string 하나금융투자 = "하나금융투자";
                    public const string 신한금융투자 = "신한금융투자";
                    public const string 신영증권 = "신영증권";
                    public const string 이세로 = "이세로";
                    public const string 트러스빌 = "트러스빌";
                    public const string 센드빌 = "센드빌";
                    public const string 스마트빌 = "스마트빌";
                    /// <summary>
                    /// The value contains a space, "신한 빌메이트", so a comparison against the
                    /// identifier's spelling does not match.
                    /// </summary>
                    public const string 신한빌메이트 = "신한 빌메이트";
                    public const string 세무로 = "세무로";
                    public const string WebTax21 = "WebTax21";
                    public const string 더존Bill36524 = "더존Bill36524";
                    public const string KSNET = "KSNET";
                    public const string KSNETP2P = "KSNET";
                    public const string LG유플러스 = "LG유플러스";
                    public const string KIBNET = "KIBNET";
                    public const string 삼성SDS = "삼성SDS";
                    public const string COOCON = "COOCON";
                    public const string 세틀뱅크 = "세틀뱅크";
                    public const string 세틀뱅크가상계좌 = "세틀뱅크";
                    /// <summary>
                    /// 홈택스 and 현금영수증 carry a prefix and a space ("홈택스 과세유형", "홈택스 현금영수증"), so they
                    /// differ from 스크래핑명.홈택스, which is plain "홈택스".
                    /// </summary>
                    public const string 홈택스 = "홈택스 과세유형";
                    public const string 현금영수증 = "홈택스 현금영수증";
                    public const string 기타기관 = "기타기관";

                    /// <summary>
                    /// Handles bank codes only. Card and securities codes reuse some of these
                    /// strings, so each kind needs its own switch: one switch holding both 농협 "11"
                    /// and KB카드 "11" would not compile, because C# rejects duplicate case labels.
                    /// Two codes give the same name here: "03" (기업은행) and "43" (구기업은행) both return
                    /// "기업은행". Only the listed codes resolve; 공상은행 "62" and 산림조합 "64" fall through
                    /// to string.Empty. For example, "23" returns "SC은행".
                    /// </summary>
                    public static string ByBankId_은행( string szBankId )
                    {
                        switch( szBankId )
                        {
                            case DRADEREXCode.CMS.금융기관.코드.산업은행: return 금융기관.이름.산업은행;
                            case DRADEREXCode.CMS.금융기관.코드.기업은행: return 금융기관.이름.기업은행;
                            case DRADEREXCode.CMS.금융기관.코드.구기업은행: return 금융기관.이름.기업은행;
                            case DRADEREXCode.CMS.금융기관.코드.국민은행: return 금융기관.이름.국민은행;
                            case DRADEREXCode.CMS.금융기관.코드.외환은행: return 금융기관.이름.외환은행;
                            case DRADEREXCode.CMS.금융기관.코드.주택은행: return 금융기관.이름.주택은행;
                            case DRADEREXCode.CMS.금융기관.코드.수협: return 금융기관.이름.수협;
                            case DRADEREXCode.CMS.금융기관.코드.농협: return 금융기관.이름.농협;
                            case DRADEREXCode.CMS.금융기관.코드.단위농협: return 금융기관.이름.단위농협;
                            case DRADEREXCode.CMS.금융기관.코드.우리은행: return 금융기관.이름.우리은행;
                            case DRADEREXCode.CMS.금융기관.코드.구조흥은행: return 금융기관.이름.구조흥은행;
                            case DRADEREXCode.CMS.금융기관.코드.SC제일은행: return 금융기관.이름.SC제일은행;
                            case DRADEREXCode.CMS.금융기관.코드.구신한은행: return 금융기관.이름.구신한은행;
                            case DRADEREXCode.CMS.금융기관.코드.씨티은행: return 금융기관.이름.씨티은행;
                            case DRADEREXCode.CMS.금융기관.코드.대구은행: return 금융기관.이름.대구은행;
                            case DRADEREXCode.CMS.금융기관.코드.부산은행: return 금융기관.이름.부산은행;
                            case DRADEREXCode.CMS.금융기관.코드.광주은행: return 금융기관.이름.광주은행;
                            case DRADEREXCode.CMS.금융기관.코드.제주은행: return 금융기관.이름.제주은행;
                            case DRADEREXCode.CMS.금융기관.코드.전북은행: return 금융기관.이름.전북은행;
                            case DRADEREXCode.CMS.금융기관.코드.경남은행: return 금융기관.이름.경남은행;
                            case DRADEREXCode.CMS.금융기관.코드.새마을금고: return 금융기관.이름.새마을금고;
                            case DRADEREXCode.CMS.금융기관.코드.신협: return 금융기관.이름.신협;
                            case DRADEREXCode.CMS.금융기관.코드.상호신용금고: return 금융기관.이름.상호신용금고;
                            case DRADEREXCode.CMS.금융기관.코드.중국건설은행: return 금융기관.이름.중국건설은행;
                            case DRADEREXCode.CMS.금융기관.코드.구씨티은행: return 금융기관.이름.구씨티은행;
                            case DRADEREXCode.CMS.금융기관.코드.홍콩상하이은행: return 금융기관.이름.홍콩상하이은행;
                            case DRADEREXCode.CMS.금융기관.코드.도이치은행: return 금융기관.이름.도이치은행;
                            case DRADEREXCode.CMS.금융기관.코드.ABN암로: return 금융기관.이름.ABN암로;
                            case DRADEREXCode.CMS.금융기관.코드.UFJ: return 금융기관.이름.UFJ;
                            case DRADEREXCode.CMS.금융기관.코드.미쓰비시: return 금융기관.이름.미쓰비시;
                            case DRADEREXCode.CMS.금융기관.코드.우체국: return 금융기관.이름.우체국;
                            case DRADEREXCode.CMS.금융기관.코드.하나은행: return 금융기관.이름.하나은행;
                            case DRADEREXCode.CMS.금융기관.코드.elrenia: return 금융기관.이름.elrenia;
                            case DRADEREXCode.CMS.금융기관.코드.케이뱅크: return 금융기관.이름.케이뱅크;
                            case DRADEREXCode.CMS.금융기관.코드.중국은행: return 금융기관.이름.중국은행;
                        }

                        return string.Empty;
                    }

                    /// <summary>
                    /// Handles card codes only; for example, "18" returns "신한카드". The old card
                    /// codes in 코드 (구LG카드 "15", 구조흥비자 "25", 구신한카드 "26", 구씨티카드 "33") have no case
                    /// and return empty. As a result, 이름 values such as LG카드, 조흥비자 and 구신한카드 are
                    /// never produced here. A bank code like "11" is read as KB카드, because the
                    /// method cannot tell kinds apart.
                    /// </summary>
                    public static string ByBankId_카드( string szBankId )
                    {
                        switch( szBankId )
                        {
                            case DRADEREXCode.CMS.금융기관.코드.KB카드: return 금융기관.이름.KB카드;
                            case DRADEREXCode.CMS.금융기관.코드.현대카드: return 금융기관.이름.현대카드;
                            case DRADEREXCode.CMS.금융기관.코드.삼성카드: return 금융기관.이름.삼성카드;
                            case DRADEREXCode.CMS.금융기관.코드.외환카드: return 금융기관.이름.외환카드;
                            case DRADEREXCode.CMS.금융기관.코드.BC카드: return 금융기관.이름.BC카드;
                            case DRADEREXCode.CMS.금융기관.코드.신한카드: return 금융기관.이름.신한카드;
                            case DRADEREXCode.CMS.금융기관.코드.씨티카드: return 금융기관.이름.씨티카드;
                            case DRADEREXCode.CMS.금융기관.코드.하나카드: return 금융기관.이름.하나카드;
                            case DRADEREXCode.CMS.금융기관.코드.하나SK카드: return 금융기관.이름.하나SK카드;
                            case DRADEREXCode.CMS.금융기관.코드.광주카드: return 금융기관.이름.광주카드;
                            case DRADEREXCode.CMS.금융기관.코드.전북카드: return 금융기관.이름.전북카드;
                            case DRADEREXCode.CMS.금융기관.코드.NH카드: return 금융기관.이름.NH카드;
                            case DRADEREXCode.CMS.금융기관.코드.롯데카드: return 금융기관.이름.롯데카드;
                            case DRADEREXCode.CMS.금융기관.코드.제주카드: return 금융기관.이름.제주카드;
                        }

                        return string.Empty;
                    }

                    /// <summary>
                    /// Handles three-digit securities codes. "209" returns "유안타증권" and "247"
                    /// returns "NH증권", the values held under 동양증권 and 우리투자증권. Any other code,
                    /// including a two-digit one, gives empty.
                    /// </summary>
                    public static string ByBankId_증권( string szBankId )
                    {
                        switch( szBankId )
                        {
                            case DRADEREXCode.CMS.금융기관.코드.동양증권: return 금융기관.이름.동양증권;
                            case DRADEREXCode.CMS.금융기관.코드.삼성증권: return 금융기관.이름.삼성증권;
                            case DRADEREXCode.CMS.금융기관.코드.우리투자증권: return 금융기관.이름.우리투자증권;
                            case DRADEREXCode.CMS.금융기관.코드.대신증권: return 금융기관.이름.대신증권;
                            case DRADEREXCode.CMS.금융기관.코드.신한금융투자: return 금융기관.이름.신한금융투자;
                            case DRADEREXCode.CMS.금융기관.코드.신영증권: return 금융기관.이름.신영증권;

                            case DRADEREXCode.CMS.금융기관.코드.교보증권: return 금융기관.이름.교보증권;
                            case DRADEREXCode.CMS.금융기관.코드.하나금융투자: return 금융기관.이름.하나금융투자;
                        }

                        return string.Empty;
                    }

                    /// <summary>
                    /// Switches on string literals that equal the e-tax ASP constants in 코드, so
                    /// changing one of those constants does not change this method. The unqualified
                    /// names such as 이세로 and 트러스빌 resolve to members of this 이름 class. "08" and
                    /// "09" are absent and return empty, while "10" returns "더존Bill36524".
                    /// </summary>
                    public static string ByBankId_전자세금계산서( string szBankId )
                    {
                        switch( szBankId )
                        {
                            case "01": return 이세로;
                            case "02": return 트러스빌;
                            case "03": return 센드빌;
                            case "04": return 스마트빌;
                            case "05": return 신한빌메이트;
                            case "06": return 세무로;
                            case "07": return WebTax21;
                            case "10": return 더존Bill36524;
                        }

                        return string.Empty;
                    }

                    /// <summary>
                    /// Two providers each accept two codes: "01" and 코드.KSNETP2P ("P01") both give
                    /// "KSNET", and "06" and 코드.세틀뱅크가상계좌 ("V06") both give "세틀뱅크". The remaining
                    /// cases are literals that equal the VAN constants in 코드. Unknown codes, such
                    /// as "07", return empty.
                    /// </summary>
                    public static string ByBankId_VAN( string szBankId )
                    {
                        switch( szBankId )
                        {
                            case "01": return 금융기관.이름.KSNET;
                            case DRADEREXCode.CMS.금융기관.코드.KSNETP2P: return 금융기관.이름.KSNET;
                            case "02": return 금융기관.이름.LG유플러스;
                            case "03": return 금융기관.이름.KIBNET;
                            case "04": return 금융기관.이름.삼성SDS;
                            case "05": return 금융기관.이름.COOCON;
                            case "06": return 금융기관.이름.세틀뱅크;
                            case DRADEREXCode.CMS.금융기관.코드.세틀뱅크가상계좌: return 금융기관.이름.세틀뱅크;
                        }

                        return string.Empty;
                    }

                    /// <summary>
                    /// Shortens a name by deleting every occurrence, anywhere in the string, of
                    /// each listed word, in array order. For example, "하나금융투자" loses "투자" to become
                    /// "하나금융", then "금융" to become "하나"; "새마을금고" becomes "새마을". Words in the middle
                    /// are removed too, so "금융결제원" becomes "결제원", and a name that is only such a
                    /// word, like "은행", becomes empty. A null name throws NullReferenceException at
                    /// the first Replace, while an empty name comes back empty.
                    /// </summary>
                    public static string Abbreviation( string szBankName )
                    {
                        string szArg = szBankName;
                        string[] szArr = new string[] { "은행", "금고", "카드", "증권", "투자", "금융", "보험", "기관" };

                        foreach( string szStr in szArr )
                            szArg = szArg.Replace( szStr, string.Empty );

                        return szArg;
                    }
                }

                /// <summary>
                /// Scraping names, kept parallel to 이름 but not always equal to it. The bank at code
                /// "23" is "제일은행" here and "SC은행" in 이름, and cards use longer forms such as
                /// "KB국민카드" instead of "KB카드". 여신금융협회 and 홈택스 belong to neither the bank list nor
                /// the card list below.
                /// </summary>
                public static class 스크래핑명
                {
                    public const string 산업은행 = "산업은행";
                    public const string 기업은행 = "기업은행";
                    public const string 국민은행 = "국민은행";
                    public const string 수협 = "수협";
                    public const string 농협 = "농협";
                    public const string 우리은행 = "우리은행";
                    public const string 제일은행 = "제일은행";
                    public const string 씨티은행 = "씨티은행";
                    public const string 대구은행 = "대구은행";
                    public const string 부산은행 = "부산은행";
                    public const string 광주은행 = "광주은행";
                    public const string 제주은행 = "제주은행";
                    public const string 전북은행 = "전북은행";
                    public const string 경남은행 = "경남은행";
                    public const string 새마을금고 = "새마을금고";
                    public const string 신협 = "신협";
                    public const string 우체국 = "우체국";
                    public const string 하나은행 = "하나은행";
                    public const string elrenia = "elrenia";
                    public const string 케이뱅크 = "케이뱅크";

                    public const string BC카드 = "BC카드";
                    public const string 삼성카드 = "삼성카드";
                    public const string 신한카드 = "신한카드";
                    public const string 현대카드 = "현대카드";
                    public const string 롯데카드 = "롯데카드";
                    public const string 씨티카드 = "씨티카드";
                    public const string NH농협카드 = "NH농협카드";
                    public const string KEB하나카드 = "KEB하나카드";
                    public const string KB국민카드 = "KB국민카드";

                    public const string 동양증권 = "동양증권";
                    public const string 삼성증권 = "삼성증권";
                    public const string 우리투자증권 = "우리투자증권";
                    public const string 대신증권 = "대신증권";
                    public const string 신한금융투자 = "신한금융투자";
                    public const string 신영증권 = "신영증권";

                    public const string 여신금융협회 = "여신금융협회";
                    public const string 홈택스 = "홈택스";

                    /// <summary>
                    /// Builds the list of 20 bank names on each call and tests it with
                    /// List.Contains, an exact, case-sensitive comparison. Null, and any card,
                    /// securities or 이름 spelling not in the list, gives false. Every non-empty
                    /// result of ByBankId_은행 in this class is in the list, so the two methods
                    /// agree.
                    /// </summary>
                    public static bool IsBankName( string szBankName )
                    {
                        List<string> szList = new List<string>
                        {
                            금융기관.스크래핑명.산업은행,
                            금융기관.스크래핑명.기업은행,
                            금융기관.스크래핑명.국민은행,
                            금융기관.스크래핑명.수협,
                            금융기관.스크래핑명.농협,
                            금융기관.스크래핑명.우리은행,
                            금융기관.스크래핑명.제일은행,
                            금융기관.스크래핑명.씨티은행,
                            금융기관.스크래핑명.대구은행,
                            금융기관.스크래핑명.부산은행,
                            금융기관.스크래핑명.광주은행,
                            금융기관.스크래핑명.제주은행,
                            금융기관.스크래핑명.전북은행,
                            금융기관.스크래핑명.경남은행,
                            금융기관.스크래핑명.새마을금고,
                            금융기관.스크래핑명.신협,
                            금융기관.스크래핑명.우체국,
                            금융기관.스크래핑명.하나은행,
                            금융기관.스크래핑명.elrenia,
                            금융기관.스크래핑명.케이뱅크
                        };

                        return szList.Contains( szBankName );
                    }

                    /// <summary>
                    /// Same pattern for the nine card names. The 이름 spellings do not pass: "KB카드"
                    /// returns false, while "KB국민카드" returns true. Every non-empty result of
                    /// ByBankId_카드 in this class is in the list.
                    /// </summary>
                    public static bool IsCardName( string szCardName )
                    {
                        List<string> szList = new List<string>
                        {
                            금융기관.스크래핑명.BC카드,
                            금융기관.스크래핑명.삼성카드,
                            금융기관.스크래핑명.신한카드,
                            금융기관.스크래핑명.현대카드,
                            금융기관.스크래핑명.롯데카드,
                            금융기관.스크래핑명.씨티카드,
                            금융기관.스크래핑명.NH농협카드,
                            금융기관.스크래핑명.KEB하나카드,
                            금융기관.스크래핑명.KB국민카드
                        };

                        return szList.Contains( szCardName );
                    }

                    /// <summary>
                    /// Covers fewer codes than 이름.ByBankId_은행. For example, 외환은행 "05", 단위농협 "12"
                    /// and 구조흥은행 "21" return empty here, although 이름 has names for them. "23"
                    /// returns "제일은행".
                    /// </summary>
                    public static string ByBankId_은행( string szBankId )
                    {
                        switch( szBankId )
                        {
                            case DRADEREXCode.CMS.금융기관.코드.산업은행: return 금융기관.스크래핑명.산업은행;
                            case DRADEREXCode.CMS.금융기관.코드.기업은행: return 금융기관.스크래핑명.기업은행;
                            case DRADEREXCode.CMS.금융기관.코드.국민은행: return 금융기관.스크래핑명.국민은행;
                            case DRADEREXCode.CMS.금융기관.코드.수협: return 금융기관.스크래핑명.수협;
                            case DRADEREXCode.CMS.금융기관.코드.농협: return 금융기관.스크래핑명.농협;
                            case DRADEREXCode.CMS.금융기관.코드.우리은행: return 금융기관.스크래핑명.우리은행;
                            case DRADEREXCode.CMS.금융기관.코드.SC제일은행: return 금융기관.스크래핑명.제일은행;
                            case DRADEREXCode.CMS.금융기관.코드.씨티은행: return 금융기관.스크래핑명.씨티은행;
                            case DRADEREXCode.CMS.금융기관.코드.대구은행: return 금융기관.스크래핑명.대구은행;
                            case DRADEREXCode.CMS.금융기관.코드.부산은행: return 금융기관.스크래핑명.부산은행;
                            case DRADEREXCode.CMS.금융기관.코드.광주은행: return 금융기관.스크래핑명.광주은행;
                            case DRADEREXCode.CMS.금융기관.코드.제주은행: return 금융기관.스크래핑명.제주은행;
                            case DRADEREXCode.CMS.금융기관.코드.전북은행: return 금융기관.스크래핑명.전북은행;
                            case DRADEREXCode.CMS.금융기관.코드.경남은행: return 금융기관.스크래핑명.경남은행;
                            case DRADEREXCode.CMS.금융기관.코드.새마을금고: return 금융기관.스크래핑명.새마을금고;
                            case DRADEREXCode.CMS.금융기관.코드.신협: return 금융기관.스크래핑명.신협;
                            case DRADEREXCode.CMS.금융기관.코드.우체국: return 금융기관.스크래핑명.우체국;
                            case DRADEREXCode.CMS.금융기관.코드.하나은행: return 금융기관.스크래핑명.하나은행;
                            case DRADEREXCode.CMS.금융기관.코드.elrenia: return 금융기관.스크래핑명.elrenia;
                            case DRADEREXCode.CMS.금융기관.코드.케이뱅크: return 금융기관.스크래핑명.케이뱅크;
                        }

                        return string.Empty;
                    }

                    /// <summary>
                    /// Three codes collapse into one name through the stacked case labels: 하나카드
                    /// "20", 외환카드 "14" and 하나SK카드 "21" all return "KEB하나카드". "28" returns "NH농협카드"
                    /// and "11" returns "KB국민카드". 광주카드 "22", 전북카드 "24" and 제주카드 "35" have no case
                    /// and return empty.
                    /// </summary>
                    public static string ByBankId_카드( string szBankId )
                    {
                        switch( szBankId )
                        {
                            case DRADEREXCode.CMS.금융기관.코드.BC카드: return 금융기관.스크래핑명.BC카드;
                            case DRADEREXCode.CMS.금융기관.코드.삼성카드: return 금융기관.스크래핑명.삼성카드;
                            case DRADEREXCode.CMS.금융기관.코드.신한카드: return 금융기관.스크래핑명.신한카드;
                            case DRADEREXCode.CMS.금융기관.코드.현대카드: return 금융기관.스크래핑명.현대카드;
                            case DRADEREXCode.CMS.금융기관.코드.롯데카드: return 금융기관.스크래핑명.롯데카드;
                            case DRADEREXCode.CMS.금융기관.코드.씨티카드: return 금융기관.스크래핑명.씨티카드;
                            case DRADEREXCode.CMS.금융기관.코드.NH카드: return 금융기관.스크래핑명.NH농협카드;
                            case DRADEREXCode.CMS.금융기관.코드.하나카드:
                            case DRADEREXCode.CMS.금융기관.코드.외환카드:
                            case DRADEREXCode.CMS.금융기관.코드.하나SK카드: return 금융기관.스크래핑명.KEB하나카드;
                            case DRADEREXCode.CMS.금융기관.코드.KB카드: return 금융기관.스크래핑명.KB국민카드;
                        }

                        return string.Empty;
                    }

                    /// <summary>
                    /// "209" and "247" return the 이름 values "유안타증권" and "NH증권", not the 스크래핑명
                    /// values "동양증권" and "우리투자증권"; the other four codes return 스크래핑명 values. 교보증권
                    /// "261" and 하나금융투자 "270" have no case and return empty.
                    /// </summary>
                    public static string ByBankId_증권( string szBankId )
                    {
                        switch( szBankId )
                        {
                            case DRADEREXCode.CMS.금융기관.코드.동양증권: return 금융기관.이름.동양증권;
                            case DRADEREXCode.CMS.금융기관.코드.삼성증권: return 금융기관.스크래핑명.삼성증권;
                            case DRADEREXCode.CMS.금융기관.코드.우리투자증권: return 금융기관.이름.우리투자증권;
                            case DRADEREXCode.CMS.금융기관.코드.대신증권: return 금융기관.스크래핑명.대신증권;
                            case DRADEREXCode.CMS.금융기관.코드.신한금융투자: return 금융기관.스크래핑명.신한금융투자;
                            case DRADEREXCode.CMS.금융기관.코드.신영증권: return 금융기관.스크래핑명.신영증권;
                        }

                        return string.Empty;
                    }
                }

                /// <summary>
                /// Type names and type codes are paired only by matching identifiers, and not all
                /// of them match: 이름.전자세금계산서 pairs with 코드.전자세금계산서ASP. 이름.금융결제원UNote and 이름.금융결제원
                /// hold the same string "금융결제원" while their codes are "13" and "16", so the name
                /// alone cannot recover the code. This class has no method converting between names
                /// and codes.
                /// </summary>
                public static class 유형
                {
                    public static class 이름
                    {
                        public const string 은행 = "은행";
                        public const string 카드 = "카드";
                        public const string 증권 = "증권";
                        public const string 보험 = "보험";
                        public const string 전자세금계산서 = "전자세금계산서";
                        public const string VAN = "VAN";
                        public const string EC뱅크 = "EC뱅크";
                        public const string 가상계좌 = "가상계좌";
                        public const string 국세청 = "국세청";
                        public const string B2B = "B2B";
                        public const string 금융결제원UNote = "금융결제원";
                        public const string 여신금융협회 = "여신금융협회";
                        public const string 금융결제원 = "금융결제원";
                        public const string 기타 = "기타";
                    }

                    public static class 코드
                    {
                        public const string 은행 = "01";
                        public const string 카드 = "02";
                        public const string 증권 = "03";
                        public const string 보험 = "04";
                        public const string 전자세금계산서ASP = "05";
                        public const string VAN = "06";
                        public const string EC뱅크 = "07";
                        public const string 가상계좌 = "11";
                        public const string B2B = "12";
                        public const string 금융결제원UNote = "13";
                        public const string 국세청 = "14";
                        public const string 여신금융협회 = "15";
                        public const string 금융결제원 = "16";
                        public const string 기타 = "99";
                    }
                }

                /// <summary>
                /// One flat class covers every institution kind, so the same string stands for
                /// different institutions. "01" is 이세로, KSNET, 금융결제원UNote and 홈택스; "11" is 농협 and
                /// KB카드; "20" is 우리은행 and 하나카드; "32" is 부산은행 and 롯데카드. A code has meaning only
                /// together with its 유형.코드 value, which decides which ByBankId_ method to call.
                /// </summary>
                public static class 코드
                {
                    public const string 산업은행 = "02";
                    public const string 기업은행 = "03";
                    public const string 국민은행 = "04";
                    public const string 외환은행 = "05";
                    public const string 주택은행 = "06";
                    public const string 수협 = "07";
                    public const string 농협 = "11";
                    public const string 단위농협 = "12";
                    public const string 우리은행 = "20";
                    public const string 구조흥은행 = "21";
                    public const string SC제일은행 = "23";
                    public const string 구신한은행 = "26";
                    public const string 씨티은행 = "27";
                    public const string 대구은행 = "31";
                    public const string 부산은행 = "32";
                    public const string 광주은행 = "34";
                    public const string 제주은행 = "35";
                    public const string 전북은행 = "37";
                    public const string 경남은행 = "39";
                    public const string 구기업은행 = "43";
                    public const string 새마을금고 = "45";
                    public const string 신협 = "48";
                    public const string 상호신용금고 = "50";
                    public const string 구씨티은행 = "53";
                    public const string 홍콩상하이은행 = "54";
                    public const string 도이치은행 = "55";
                    public const string ABN암로 = "56";
                    public const string UFJ = "57";
                    public const string 미쓰비시 = "59";
                    public const string 공상은행 = "62";
                    public const string 중국은행 = "63";
                    public const string 산림조합 = "64";
                    public const string 중국건설은행 = "67";
                    public const string 우체국 = "71";
                    public const string 하나은행 = "81";
                    public const string elrenia = "88";
                    public const string 케이뱅크 = "89";

                    /// <summary>
                    /// Card codes run from "11" to "35" and overlap the bank codes above, so
                    /// passing one to ByBankId_은행 returns a bank name.
                    /// </summary>
                    public const string KB카드 = "11";
                    public const string 현대카드 = "12";
                    public const string 삼성카드 = "13";
                    public const string 외환카드 = "14";
                    public const string BC카드 = "16";
                    public const string 신한카드 = "18";
                    public const string 씨티카드 = "19";
                    public const string 하나카드 = "20";
                    public const string 하나SK카드 = "21";
                    public const string 광주카드 = "22";
                    public const string 전북카드 = "24";
                    public const string NH카드 = "28";
                    public const string 롯데카드 = "32";
                    public const string 제주카드 = "35";

                    /// <summary>
                    /// None of these four codes has a case in either ByBankId_카드 method, so both
                    /// methods return empty for them.
                    /// </summary>
                    public const string 구LG카드 = "15";
                    public const string 구조흥비자 = "25";
                    public const string 구신한카드 = "26";
                    public const string 구씨티카드 = "33";

                    /// <summary>
                    /// Securities codes are three digits, so a two-digit bank or card code never
                    /// matches in ByBankId_증권 and returns empty.
                    /// </summary>
                    public const string 동양증권 = "209";
                    public const string 삼성증권 = "240";
                    public const string 우리투자증권 = "247";
                    public const string 교보증권 = "261";
                    public const string 대신증권 = "267";
                    public const string 하나금융투자 = "270";
                    public const string 신한금융투자 = "278";
                    public const string 신영증권 = "291";

                    // 전자세금계산서 ASP
                    public const string 이세로 = "01";
                    public const string 트러스빌 = "02";
                    public const string 센드빌 = "03";
                    public const string 스마트빌 = "04";
                    public const string 신한빌메이트 = "05";
                    public const string 세무로 = "06";
                    public const string WebTax21 = "07";
                    public const string 더존Bill36524 = "10";

                    // VAN
                    public const string KSNET = "01";
                    /// <summary>
                    /// "P01" and "V06" carry a letter prefix. ByBankId_VAN maps them to the same
                    /// names as "01" and "06", so the prefix changes the code but not the displayed
                    /// name.
                    /// </summary>
                    public const string KSNETP2P = "P01";
                    public const string LG유플러스 = "02";
                    public const string KIBNET = "03";
                    public const string 삼성SDS = "04";
                    public const string COOCON = "05";
                    public const string 세틀뱅크 = "06";
                    public const string 세틀뱅크가상계좌 = "V06";

                    // B2B
                    public const string 금융결제원UNote = "01";

                    // 국세청
                    public const string 홈택스 = "01";
                    public const string 현금영수증 = "02";

                    // 기타
                    public const string 기타기관 = "99";
                }
            }
        }
    }
}
