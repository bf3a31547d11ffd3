/*
 * Converts purchase-side work codes in the 1xx range to names. Codes missing from the switch, such
 * as "110" and "111", and any other input return empty.
 */
namespace DRADEREX.Common.Code
{
    public partial class DRADEREXCode
    {
        public static partial class CMS
        {
            public static class 전자결제_구매_업무구분명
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
                public const string 구매론 = "구매론";

                public const string 구매팩토링 = "구매팩토링";

                /// <summary>
                /// Only the listed 1xx codes resolve, so a sale-side code such as "201" returns
                /// empty here, even though 전자결제_판매_업무구분명 names it "원구매카드". The name values match
                /// those of the sale-side class, but the codes do not always line up by their last
                /// two digits: 구매팩토링 is "113" here and "215" there.
                /// </summary>
                public static string ByUpmuCode( string szUpmuCode )
                {
                    switch( szUpmuCode )
                    {
                        case "101": return 전자결제_구매_업무구분명.원구매카드;
                        case "102": return 전자결제_구매_업무구분명.외담대;
                        case "103": return 전자결제_구매_업무구분명.구매자금대출;
                        case "104": return 전자결제_구매_업무구분명.전자채권;
                        case "105": return 전자결제_구매_업무구분명.전자어음;
                        case "106": return 전자결제_구매_업무구분명.미래채권;
                        case "107": return 전자결제_구매_업무구분명.역구매카드;
                        case "108": return 전자결제_구매_업무구분명.판매론;
                        case "109": return 전자결제_구매_업무구분명.B2B결제;
                        case "112": return 전자결제_구매_업무구분명.구매론;

                        case "113": return 전자결제_구매_업무구분명.구매팩토링;
                    }

                    return string.Empty;
                }
            }
        }
    }
}
