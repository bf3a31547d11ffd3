/*
 * Maps "1" to 구매기업 and "2" to 판매기업 by exact match. "0", "01", an empty string or null return an
 * empty string rather than raising an error.
 */
namespace DRADEREX.Common.Code
{
    public partial class DRADEREXCode
    {
        public static partial class CMS
        {
            public static class 전자결제_고객구분명
            {
                public const string 구매기업 = "구매기업";
                public const string 판매기업 = "판매기업";

                public static string ByCustCode( string szCustCode )
                {
                    switch( szCustCode )
                    {
                        case "1":
                            return 전자결제_고객구분명.구매기업;
                        case "2":
                            return 전자결제_고객구분명.판매기업;
                    }

                    return string.Empty;
                }
            }
        }
    }
}
