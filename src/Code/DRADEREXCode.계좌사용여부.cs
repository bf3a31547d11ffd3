/*
 * Turns a flag into a display word. "Y" or "1" gives 사용; "N" or "0" gives 사용안함, whose value is
 * "삭제". Every other input, including lowercase "n", an empty string or null, falls back to "사용".
 */
namespace DRADEREX.Common.Code
{
    public partial class DRADEREXCode
    {
        public static partial class CMS
        {
            public static class 계좌사용여부
            {
                public const string 사용 = "사용";
                public const string 사용안함 = "삭제";

                public static string By여부( string szUseYn )
                {
                    switch( szUseYn )
                    {
                        case "Y":
                        case "1":
                            return 계좌사용여부.사용;

                        case "N":
                        case "0":
                            return 계좌사용여부.사용안함;
                    }

                    return 사용;
                }
            }
        }
    }
}
