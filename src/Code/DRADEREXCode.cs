/*
 * Three code tables for client status and tax classification. Each pairs const code strings with a
 * switch that turns a code back into a display name, and returns an empty string for anything
 * unlisted, null included. The tables reuse literals with different meanings: "11" is 정상 in
 * CLIENT_CLOSURE_STATUS_GBN and 일반 in CLIENT_TAX_GBN, and has no entry in TAX_CLOSURE_GBN. A code
 * must therefore go to the method of the table it came from.
 */
namespace DRADEREX.Common.Code
{
    public partial class DRADEREXCode
    {
        public static partial class CMS
        {
            public static class CLIENT_CLOSURE_STATUS_GBN
            {
                public const string 미확인 = "00";
                public const string 정상 = "11";
                public const string 휴업 = "21";
                public const string 폐업 = "22";
                public const string 기타 = "99";

                public static string 상태명( string szStatusGbn )
                {
                    switch( szStatusGbn )
                    {
                        case 미확인: return "미확인";
                        case 정상: return "정상";
                        case 휴업: return "휴업";
                        case 폐업: return "폐업";
                        case 기타: return "기타";
                    }

                    return string.Empty;
                }
            }

            public static class CLIENT_TAX_GBN
            {
                public const string 미확인 = "00";
                public const string 일반 = "11";
                public const string 간이 = "12";
                public const string 간이_세금계산서발급사업자 = "13";
                public const string 면세 = "21";
                public const string 비영리 = "22";
                public const string 기타 = "99";

                /// <summary>
                /// "13" returns "간이(세금계산서발급사업자)", with parentheses instead of the identifier's
                /// underscore. "00" returns "미확인" rather than an empty string, so an empty result
                /// only ever means an unlisted code.
                /// </summary>
                public static string 과세유형명( string szTaxGbn )
                {
                    switch( szTaxGbn )
                    {
                        case 미확인: return "미확인";
                        case 일반: return "일반";
                        case 간이: return "간이";
                        case 간이_세금계산서발급사업자: return "간이(세금계산서발급사업자)";
                        case 면세: return "면세";
                        case 비영리: return "비영리";
                        case 기타: return "기타";
                    }

                    return string.Empty;
                }
            }

            /// <summary>
            /// Here tax type and closure state share one code space. "08" is not defined and falls
            /// to the empty result, while "90" and "99" are defined and named "변동없음" and "오류".
            /// Unlike the other two tables, this one has no "미확인" entry.
            /// </summary>
            public static class TAX_CLOSURE_GBN
            {
                public const string 일반 = "01";
                public const string 간이 = "02";
                public const string 면세 = "03";
                public const string 비영리 = "04";
                public const string 휴업 = "05";
                public const string 폐업 = "06";
                public const string 간이_세금계산서발급사업자 = "07";
                public const string 미등록사업자 = "09";
                public const string 변동없음 = "90";
                public const string 오류 = "99";

                public static string 과세유형휴폐업명( string szTaxGbn )
                {
                    switch( szTaxGbn )
                    {
                        case 일반: return "일반";
                        case 간이: return "간이";
                        case 간이_세금계산서발급사업자: return "간이(세금계산서발급사업자)";
                        case 면세: return "면세";
                        case 비영리: return "비영리";
                        case 휴업: return "휴업";
                        case 폐업: return "폐업";
                        case 미등록사업자: return "미등록사업자";
                        case 변동없음: return "변동없음";
                        case 오류: return "오류";
                    }

                    return string.Empty;
                }
            }
        }
    }
}
