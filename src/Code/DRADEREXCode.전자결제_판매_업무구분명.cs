/*
 * Converts sale-side work codes in the 2xx range to names, returning empty for any other code,
 * including null and every 1xx code.
 */
namespace DRADEREX.Common.Code
{
    public partial class DRADEREXCode
    {
        public static partial class CMS
        {
            public static class 전자결제_판매_업무구분명
            {
                public const string 원구매카드 = "원구매카드";
                public const string 외담대 = "외담대";
                public const string 구매자금대출 = "구매자금대출";
                public const string 전자채권 = "전자채권";
                public const string 전자어음 = "전자어음";
                public const string 미래채권 = "미래채권";
                public const string 역구매카드 = "역구매카드";
                public const string 판매론 = "판매론";
                public const string B2B결제 = "B2B결제";
                /// <summary>
                /// B2B구매론 ("210"), 전자발주론, 동반성장론 and 상생론 have no counterpart in the purchase-side
                /// class, so no 1xx code produces them.
                /// </summary>
                public const string B2B구매론 = "B2B구매론";
                public const string 구매론 = "구매론";
                public const string 전자발주론 = "전자발주론";
                public const string 구매팩토링 = "구매팩토링";
                public const string 동반성장론 = "동반성장론";
                public const string 상생론 = "상생론";

                /// <summary>
                /// Codes "211" and "213" are skipped and return empty. For "201" to "209" and for
                /// "212", the last two digits match the purchase-side code with the same name; for
                /// example, "212" and "112" both give "구매론". But 구매팩토링 is "215" here and "113"
                /// there, so swapping the leading digit is not a dependable conversion.
                /// </summary>
                public static string ByUpmuCode( string szUpmuCode )
                {
                    switch( szUpmuCode )
                    {
                        case "201": return 전자결제_판매_업무구분명.원구매카드;
                        case "202": return 전자결제_판매_업무구분명.외담대;
                        case "203": return 전자결제_판매_업무구분명.구매자금대출;
                        case "204": return 전자결제_판매_업무구분명.전자채권;
                        case "205": return 전자결제_판매_업무구분명.전자어음;
                        case "206": return 전자결제_판매_업무구분명.미래채권;
                        case "207": return 전자결제_판매_업무구분명.역구매카드;
                        case "208": return 전자결제_판매_업무구분명.판매론;
                        case "209": return 전자결제_판매_업무구분명.B2B결제;
                        case "210": return 전자결제_판매_업무구분명.B2B구매론;
                        case "212": return 전자결제_판매_업무구분명.구매론;
                        case "214": return 전자결제_판매_업무구분명.전자발주론;
                        case "215": return 전자결제_판매_업무구분명.구매팩토링;
                        case "216": return 전자결제_판매_업무구분명.동반성장론;
                        case "217": return 전자결제_판매_업무구분명.상생론;
                    }

                    return string.Empty;
                }
            }
        }
    }
}
