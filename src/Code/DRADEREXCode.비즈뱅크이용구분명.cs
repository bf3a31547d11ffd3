/*
 * Maps "0", "1" and "2" to 사용, 사용안함 and 일시정지; anything else, including null, defaults to 사용. Here
 * "0" means 사용, the opposite of 계좌사용여부.By여부, where "0" gives "삭제", so the two flag encodings must
 * not be mixed.
 */
namespace DRADEREX.Common.Code
{
    public partial class DRADEREXCode
    {
        public static partial class CMS
        {
            public static partial class elrenia
            {
                public static class 비즈뱅크이용구분명
                {
                    public const string 사용 = "사용";
                    public const string 사용안함 = "사용안함";
                    public const string 일시정지 = "일시정지";

                    public static string By비즈뱅크이용구분( string szStatusGbn )
                    {
                        switch( szStatusGbn )
                        {
                            case "0":
                                return 비즈뱅크이용구분명.사용;
                            case "1":
                                return 비즈뱅크이용구분명.사용안함;
                            case "2":
                                return 비즈뱅크이용구분명.일시정지;
                        }

                        return 비즈뱅크이용구분명.사용;
                    }
                }
            }
        }
    }
}
