/*
 * Maps a BIC string to a two-character identifier through one exact, case-sensitive switch. Any
 * BIC not listed, including null, a lowercase form or one with extra spaces, yields an empty
 * string rather than an exception.
 */
namespace DRADEREX.Common.Code
{
    public partial class DRADEREXCode
    {
        public static partial class CMS
        {
            /// <summary>
            /// Matching is on the whole string, so the 11-character "SHBKKRSEKPO" and its
            /// 8-character prefix "SHBKKRSE" are separate keys: the first returns "71" and the
            /// second "88". For example, "CHASKRSE" returns "57".
            /// </summary>
            public static string ByBICCode_BankID( string szBICCode )
            {
                switch( szBICCode )
                {
                    case "BOFAKR2X": return "60";
                    case "BNPAKRSE": return "61";
                    case "CHASKRSE": return "57";
                    case "HSBCKRSE": return "54";
                    case "CITIKRSX": return "27";
                    case "CZNBKRSE": return "04";
                    case "DAEBKR22": return "31";
                    case "HNBNKRSE": return "81";
                    case "HVBKKRSE": return "20";
                    case "IBKOKRSE": return "03";
                    case "JEONKRSE": return "37";
                    case "JJBKKR22": return "35";
                    case "KODBKRSE": return "02";
                    case "KOEXKRSE": return "05";
                    case "KWABKRSE": return "34";
                    case "KYNAKR22": return "39";
                    case "NACFKRSE": return "11";
                    case "NFFCKRSE": return "07";
                    case "PUSBKR2P": return "32";
                    case "SHBKKRSE": return "88";
                    case "SHBKKRSEKPO": return "71";
                    case "SCBLKRSE": return "23";
                    case "DEUTKRSE": return "55";
                }

                return string.Empty;
            }
        }
    }
}
