/*
 * Holds three name strings for processing state. They are static readonly rather than const, so
 * they cannot be used as switch case labels. Their values still match keys in
 * REMITTEE_GBN_CD.getRemitCodeByNm.
 */
namespace DRADEREX.Common.Code
{
    public partial class DRADEREXCode
    {
        public static partial class CMS
        {
            public static partial class elrenia
            {
                public static class SERVER_STATE_NM
                {
                    public static readonly string 초기값 = "처리전";
                    public static readonly string 서버처리중 = "처리중";
                    public static readonly string 서버처리완료 = "처리완료";
                }
            }
        }
    }
}
