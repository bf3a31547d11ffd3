/*
 * Converts between account type codes "1" to "7" and their display names in both directions. It
 * also lists fixed names and three-digit codes for a set of special account kinds. Both converters
 * fall back to the 자유입출예금 entry for unknown input instead of returning empty, so a bad value is
 * silently treated as that type. Starting from any 이름 constant, ByAcctTypeName followed by
 * ByAcctTypeId returns the same string.
 */
namespace DRADEREX.Common.Code
{
    public partial class DRADEREXCode
    {
        public static partial class CMS
        {
            public static partial class elrenia
            {
                public static class 계좌
                {
                    public static class 유형
                    {
                        public static class 코드
                        {
                            public const string 자유입출예금 = "1";
                            public const string 정기예금적금 = "2";
                            public const string 신탁 = "3";
                            public const string 수익증권 = "4";
                            public const string 외화예금 = "5";
                            public const string 골드예금 = "6";
                            public const string 대출 = "7";

                            /// <summary>
                            /// The name "정기예금/적금" contains a slash and its identifier does not, so
                            /// "정기예금적금" without the slash is not matched and yields "1". For
                            /// example, "신탁" gives "3", while null or an empty string also gives
                            /// "1".
                            /// </summary>
                            public static string ByAcctTypeName( string szRALDATECAcctTypeName )
                            {
                                switch( szRALDATECAcctTypeName )
                                {
                                    case "자유입출예금":
                                        return DRADEREXCode.CMS.elrenia.계좌.유형.코드.자유입출예금;
                                    case "정기예금/적금":
                                        return DRADEREXCode.CMS.elrenia.계좌.유형.코드.정기예금적금;
                                    case "신탁":
                                        return DRADEREXCode.CMS.elrenia.계좌.유형.코드.신탁;
                                    case "수익증권":
                                        return DRADEREXCode.CMS.elrenia.계좌.유형.코드.수익증권;
                                    case "외화예금":
                                        return DRADEREXCode.CMS.elrenia.계좌.유형.코드.외화예금;
                                    case "골드예금":
                                        return DRADEREXCode.CMS.elrenia.계좌.유형.코드.골드예금;
                                    case "대출":
                                        return DRADEREXCode.CMS.elrenia.계좌.유형.코드.대출;
                                }

                                // The default is code "1", not string.Empty, so a caller cannot
                                // tell an unknown name from a genuine 자유입출예금.
                                return DRADEREXCode.CMS.elrenia.계좌.유형.코드.자유입출예금;
                            }
                        }

                        /// <summary>
                        /// ByAcctTypeName matches its own literals rather than these constants.
                        /// Changing a value here therefore changes what ByAcctTypeId returns but
                        /// not what ByAcctTypeName accepts, and the round trip no longer holds.
                        /// </summary>
                        public static class 이름
                        {
                            public const string 자유입출예금 = "자유입출예금";
                            public const string 정기예금적금 = "정기예금/적금";
                            public const string 신탁 = "신탁";
                            public const string 수익증권 = "수익증권";
                            public const string 외화예금 = "외화예금";
                            public const string 골드예금 = "골드예금";
                            public const string 대출 = "대출";

                            /// <summary>
                            /// The case labels can use the 코드 members only because they are const.
                            /// Input must be the exact one-character string, so "01" or " 2" falls
                            /// to the default and returns "자유입출예금"; "7" gives "대출".
                            /// </summary>
                            public static string ByAcctTypeId( string szRALDATECAcctTypeId )
                            {
                                switch( szRALDATECAcctTypeId )
                                {
                                    case DRADEREXCode.CMS.elrenia.계좌.유형.코드.자유입출예금:
                                        return DRADEREXCode.CMS.elrenia.계좌.유형.이름.자유입출예금;
                                    case DRADEREXCode.CMS.elrenia.계좌.유형.코드.정기예금적금:
                                        return DRADEREXCode.CMS.elrenia.계좌.유형.이름.정기예금적금;
                                    case DRADEREXCode.CMS.elrenia.계좌.유형.코드.신탁:
                                        return DRADEREXCode.CMS.elrenia.계좌.유형.이름.신탁;
                                    case DRADEREXCode.CMS.elrenia.계좌.유형.코드.수익증권:
                                        return DRADEREXCode.CMS.elrenia.계좌.유형.이름.수익증권;
                                    case DRADEREXCode.CMS.elrenia.계좌.유형.코드.외화예금:
                                        return DRADEREXCode.CMS.elrenia.계좌.유형.이름.외화예금;
                                    case DRADEREXCode.CMS.elrenia.계좌.유형.코드.골드예금:
                                        return DRADEREXCode.CMS.elrenia.계좌.유형.이름.골드예금;
                                    case DRADEREXCode.CMS.elrenia.계좌.유형.코드.대출:
                                        return DRADEREXCode.CMS.elrenia.계좌.유형.이름.대출;
                                }

                                return DRADEREXCode.CMS.elrenia.계좌.유형.이름.자유입출예금;
                            }
                        }
                    }

                    /// <summary>
                    /// Names and codes sit in two parallel classes, paired only by identical member
                    /// names, and no method here converts between them. A new entry needs the same
                    /// identifier added to both.
                    /// </summary>
                    public static class 특수과목
                    {
                        public static class 이름
                        {
                            public const string CMA종금 = "CMA종금";
                            public const string 당좌거래보증금 = "당좌거래보증금";
                            public const string 멀티플외화정기예금 = "멀티플외화정기예금";
                            public const string 골드리슈금적립 = "골드리슈금적립";
                            public const string 골드리슈골드테크 = "골드리슈골드테크";
                            public const string 달러골드테크통장 = "달러골드테크통장";
                            public const string 외화신탁 = "외화신탁";
                            public const string 할인어음 = "할인어음";
                        }

                        public static class 코드
                        {
                            /// <summary>
                            /// These are three-digit strings in a separate code space from the
                            /// one-character 유형 codes. Passing one to ByAcctTypeId returns the
                            /// default "자유입출예금".
                            /// </summary>
                            public const string CMA종금 = "164";
                            public const string 당좌거래보증금 = "165";
                            public const string 멀티플외화정기예금 = "185";
                            public const string 골드리슈금적립 = "186";
                            public const string 골드리슈골드테크 = "187";
                            public const string 달러골드테크통장 = "188";
                            public const string 외화신탁 = "294";
                            public const string 할인어음 = "321";
                        }
                    }
                }
            }
        }
    }
}
