using FAF.Common.Data;

namespace FAF.Session.Management.Interface
{
    public interface ISessionManager
    {
        /// <summary>
        /// The logged-in user sessions by key.
        /// </summary>
        GeneralDictionary User { get; }
    }
}
