/*
 * Turns a two-digit alarm type code into a short name and returns empty for unknown or null codes.
 * "01" returns "잔액", the value of 계좌잔액, not the identifier's spelling. Codes are matched exactly,
 * so "1" gives empty.
 */
namespace DRADEREX.Common.Code
{
    public partial class DRADEREXCode
    {
        public static partial class CMS
        {
            public static class 알림유형_코드명
            {
                public const string 결재 = "결재";
                public const string 계좌잔액 = "잔액";
                public const string 환율 = "환율";

                public static string getTypeNmByCode( string szAlarmType )
                {
                    switch( szAlarmType )
                    {
                        case  "00" :
                            return 결재 ;

                        case "01":
                            return 계좌잔액;
                        case "02":
                            return 환율;
                    } 

                    return string.Empty;
                }

            }
        }
    }
}
