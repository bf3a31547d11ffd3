using System.Data;
using FAF.Common.Data;
using FAF.DbService.Interface;
using FAF.Screen.Management.Interface;
using FAF.Service.DBService.Interface;
using FAF.Service.ServicePool.Interface;
using FAF.Services.Management.Interface;
using FAF.Session.Management.Interface;

namespace FAF.BLService.Interface
{
    /// <summary>
    /// The business-logic service: runs named BL services and hands out the framework's parts.
    /// </summary>
    public interface IBLService
    {
        /// <summary>Named queries over the database.</summary>
        IDBService I_DBS { get; }
        /// <summary>Logged-in user sessions.</summary>
        ISessionManager I_SSM { get; }
        /// <summary>Screens.</summary>
        IScreenManager I_SCM { get; }
        /// <summary>The service pool that sends service commands.</summary>
        IServiceManager I_SVM { get; }
        /// <summary>Creates service processors.</summary>
        IServiceProcessorProvider I_SVPRP { get; }
        /// <summary>Encrypts and decrypts stored values.</summary>
        IDbCryptoProvider I_DBCP { get; }

        string LastErrorMessage { get; }

        /// <summary>
        /// Runs the named BL service; 0 on success, negative on failure (LastErrorMessage says why).
        /// </summary>
        int Execute(string name, GeneralDictionary inValue, out GeneralDictionary outValue);

        /// <summary>
        /// The table of a BL service's result (the DB rows it read).
        /// </summary>
        void GetDBSResult(GeneralDictionary result, out DataTable table);
    }
}
