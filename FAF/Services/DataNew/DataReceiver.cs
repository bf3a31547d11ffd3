using System.Data;

namespace FAF.Services.DataNew
{
    /// <summary>
    /// The reply to a new-client request; the same reply as FAF.Services.Data.DataReceiver, with
    /// the tables also available exactly as sent.
    /// </summary>
    public class DataReceiver : FAF.Services.Data.DataReceiver
    {
        /// <summary>
        /// A copy of the named table with column names and values exactly as sent; null if absent.
        /// </summary>
        public DataTable ToTableASIS(string name)
        {
            return Copy(name, false);
        }
    }

    /// <summary>
    /// The reply to a new-client RALDATECDataSender.
    /// </summary>
    public class RALDATECDataReceiver : DataReceiver
    {
    }
}
