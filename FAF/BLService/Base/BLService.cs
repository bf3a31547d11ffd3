using System;
using System.Collections.Generic;
using System.Data;
using FAF.BLService.Interface;
using FAF.Common.Data;
using FAF.DbService.Interface;
using FAF.Screen.Management.Interface;
using FAF.Service.DBService.Interface;
using FAF.Service.ServicePool.Interface;
using FAF.Services.Management.Interface;
using FAF.Session.Management.Interface;

namespace FAF.BLService.Base
{
    /// <summary>
    /// A named BL service: reads inValue, fills outValue, returns 0 (or more) on success and a
    /// negative code on failure.
    /// </summary>
    public delegate int BLServiceHandler(IBLService bls, GeneralDictionary inValue, out GeneralDictionary outValue);

    /// <summary>
    /// Runs the BL services that the program registers by name, and hands out the framework's parts.
    /// </summary>
    public class BLService : IBLService
    {
        /// <summary>Key of the DataTable that a BL service puts into its result for GetDBSResult.</summary>
        public const string DBSResultKey = "@DBSResult";
        /// <summary>Key of the text a failing BL service puts into its result; it becomes LastErrorMessage.</summary>
        public const string ErrorMessageKey = "@ErrorMessage";

        public IDBService I_DBS { get; set; }
        public ISessionManager I_SSM { get; set; }
        public IScreenManager I_SCM { get; set; }
        public IServiceManager I_SVM { get; set; }
        public IServiceProcessorProvider I_SVPRP { get; set; }
        public IDbCryptoProvider I_DBCP { get; set; }

        public string LastErrorMessage { get; private set; }

        private readonly Dictionary<string, BLServiceHandler> _services = new Dictionary<string, BLServiceHandler>();

        /// <summary>
        /// Registers (or replaces) the BL service run under name.
        /// </summary>
        public void Register(string name, BLServiceHandler service)
        {
            lock (_services) _services[name] = service;
        }

        /// <summary>
        /// Runs the named BL service. outValue is never null. Unknown name: -1; an exception in the
        /// service: -91; otherwise the service's own code.
        /// </summary>
        public int Execute(string name, GeneralDictionary inValue, out GeneralDictionary outValue)
        {
            outValue = null;
            LastErrorMessage = string.Empty;
            BLServiceHandler service;
            lock (_services) _services.TryGetValue(name ?? string.Empty, out service);

            int ret;
            if (service == null)
            {
                LastErrorMessage = "BL service '" + name + "' is not registered.";
                ret = -1;
            }
            else
            {
                try
                {
                    ret = service(this, inValue ?? new GeneralDictionary(), out outValue);
                    if (ret < 0)
                    {
                        LastErrorMessage = outValue != null ? outValue.ValueString(ErrorMessageKey) : string.Empty;
                        if (LastErrorMessage.Length == 0) LastErrorMessage = "BL service '" + name + "' failed (" + ret + ").";
                    }
                }
                catch (Exception e)
                {
                    LastErrorMessage = "BL service '" + name + "' failed: " + e.Message;
                    ret = -91;
                }
            }

            if (outValue == null) outValue = new GeneralDictionary();
            return ret;
        }

        /// <summary>
        /// The DataTable that a BL service put into its result under DBSResultKey (null if none).
        /// </summary>
        public void GetDBSResult(GeneralDictionary result, out DataTable table)
        {
            table = result == null ? null : result[DBSResultKey] as DataTable;
        }
    }
}
