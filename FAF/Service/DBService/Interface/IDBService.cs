using System.Data;
using FAF.Common.Data;
using FAF.DbService.Interface;

namespace FAF.Service.DBService.Interface
{
    /// <summary>
    /// Runs named queries; the values of a GeneralDictionary are passed as parameters.
    /// </summary>
    public interface IDBService
    {
        IDbCryptoProvider I_DBCP { get; }

        string LastErrorMessage { get; }

        /// <summary>
        /// Runs the named query and returns its result tables; negative on failure. inTransaction
        /// runs its statements in one transaction; tableName names the result tables (empty: the
        /// query name).
        /// </summary>
        int ExecuteAUX(string name, GeneralDictionary param, out DataSet ds, bool inTransaction = true, string tableName = "");

        /// <summary>
        /// Runs the named query into the given DataSet; negative on failure.
        /// </summary>
        int Execute(string name, GeneralDictionary param, ref DataSet ds);
    }
}
