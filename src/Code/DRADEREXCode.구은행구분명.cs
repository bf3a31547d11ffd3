/*
 * Maps two encodings of the same three-way indicator to display names. Both methods default to
 * "신한" for unknown or null input.
 */
namespace DRADEREX.Common.Code
{
    public partial class DRADEREXCode
    {
        public static partial class CMS
        {
            public static partial class elrenia
            {
                public static class 구은행구분명
                {
                    public const string 신한 = "신한";
                    public const string 구조흥 = "(구)조흥";
                    public const string 구신한 = "(구)신한";

                    /// <summary>
                    /// Any value other than the three listed, such as "1" or "00", returns "신한",
                    /// the same result as "01".
                    /// </summary>
                    public static string ByACCT_OLD_BANK_GBN( string szBankGbn )
                    {
                        switch( szBankGbn )
                        {
                            case "01":
                                return 구은행구분명.신한;
                            case "02":
                                return 구은행구분명.구조흥;
                            case "03":
                                return 구은행구분명.구신한;
                        }

                        return 구은행구분명.신한;
                    }

                    /// <summary>
                    /// This one-digit encoding is shifted by one against ByACCT_OLD_BANK_GBN: "1"
                    /// here yields "(구)조흥", while "01" there yields "신한". Passing a value to the
                    /// wrong method gives a different name rather than an error.
                    /// </summary>
                    public static string By구은행구분( string szBankGbn )
                    {
                        switch( szBankGbn )
                        {
                            case "0":
                                return 구은행구분명.신한;
                            case "1":
                                return 구은행구분명.구조흥;
                            case "2":
                                return 구은행구분명.구신한;
                        }

                        return 구은행구분명.신한;
                    }
                }
            }
        }
    }
}
