/*
 * Defines two groups of two-digit status codes, "00" to "03" and "10" to "30", and turns a name
 * string into its code. getRemitCodeByNm matches the exact spelling of each constant's identifier.
 * The strings held in SERVER_STATE_NM ("처리전", "처리중", "처리완료") therefore resolve here; for example,
 * 서버처리중 gives "01".
 */
namespace DRADEREX.Common.Code
{
    public partial class DRADEREXCode
    {
        public static partial class CMS
        {
            public static partial class elrenia
            {
                public static class REMITTEE_GBN_CD
                {
                    public const string 처리전 = "00";
                    public const string 처리중 = "01";
                    public const string 처리오류 = "02";
                    public const string 처리완료 = "03";

                    public const string 미확인 = "10";
                    public const string 정상 = "20";
                    public const string 일치 = "21";
                    public const string 가명일치 = "22";
                    public const string 불일치 = "23";
                    public const string 오류 = "30";

                    /// <summary>
                    /// The input must equal an identifier's spelling exactly, so "가명일치" returns
                    /// "22". A value that is already a code, such as "22", a padded name, or null
                    /// falls to the default and returns an empty string.
                    /// </summary>
                    public static string getRemitCodeByNm( string szRemitGbn )
                    {
                        switch( szRemitGbn )
                        {
                            case "처리전":
                                return 처리전;
                            case "처리중":
                                return 처리중;
                            case "처리오류":
                                return 처리오류;
                            case "처리완료":
                                return 처리완료;
                            case "미확인":
                                return 미확인;
                            case "정상":
                                return 정상;
                            case "일치":
                                return 일치;
                            case "가명일치":
                                return 가명일치;
                            case "불일치":
                                return 불일치;
                            case "오류":
                                return 오류;

                            default:
                                return string.Empty;
                        }
                    }
                }
            }
        }
    }
}
