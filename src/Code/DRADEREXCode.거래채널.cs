/*
 * Two parameterless methods, each returning one fixed literal: "E5" from 본거래 and "E2" from 관계사거래.
 * Nothing is read from configuration or state.
 */
namespace DRADEREX.Common.Code
{
    public partial class DRADEREXCode
    {
        public static partial class CMS
        {
            public static partial class elrenia
            {
                public static class 거래채널
                {
                    public static string 본거래()
                    {
                        return "E5";
                    }

                    public static string 관계사거래()
                    {
                        return "E2";
                    }
                }
            }
        }
    }
}
