using FAF.Common.Data;
using FAF.Session.Management.Interface;

namespace FAF.Session.Management
{
    /// <summary>
    /// Keeps the logged-in user sessions by key. Callers lock User while they read or change it.
    /// </summary>
    public class SessionManager : ISessionManager
    {
        public GeneralDictionary User { get; } = new GeneralDictionary();
    }
}
