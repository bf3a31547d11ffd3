/*
 * Encrypts a string by passing it to EncryptString on the given service's I_DBS.I_DBCP and
 * returning the result.
 */
using FAF.BLService.Interface;

namespace DRADEREX.Common.Utility
{
    public class RALDATECHelper
    {

        /// <summary>
        /// 문자열을 암호화 하여 넘겨준다.
        /// </summary>
        public static string 실적전송처리용암호화(IBLService i_bls, string szIn) 
        {
            return i_bls.I_DBS.I_DBCP.EncryptString(szIn);
        }
    }
}
