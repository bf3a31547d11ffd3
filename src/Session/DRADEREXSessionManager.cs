/*
 * Extends SessionManager and keeps the business-logic service passed to the constructor in a
 * protected property for subclasses.
 */
using FAF.BLService.Interface;
using FAF.Session.Management;

namespace DRADEREX.Common.Session
{
    /// <summary>
    /// DRADEREX Session 관리자
    /// </summary> 
    public class DRADEREXSessionManager : SessionManager
    {
        #region Methods
        protected IBLService I_BLS { get; set; }
        public DRADEREXSessionManager(IBLService bls)
        {
            I_BLS = bls;
        }
        #endregion
    }
}
