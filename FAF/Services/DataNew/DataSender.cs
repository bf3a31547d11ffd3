using FAF.Common.Data;

namespace FAF.Services.DataNew
{
    /// <summary>
    /// A request of the new service client; sent over the same wire format as FAF.Services.Data
    /// (see ServicePool.cs).
    /// </summary>
    public class DataSender
    {
        internal readonly ServiceRequest Request = new ServiceRequest();

        internal virtual DataReceiver CreateReceiver()
        {
            return new DataReceiver();
        }
    }

    /// <summary>
    /// A request to the bank's RALDATEC server (new client): COMMTYPE, SKID, headers and MAIN fields.
    /// </summary>
    public class RALDATECDataSender : DataSender
    {
        public string COMMTYPE
        {
            get { return Request.CommType; }
            set { Request.CommType = value ?? string.Empty; }
        }

        public string SKID
        {
            get { return Request.Skid; }
            set { Request.Skid = value ?? string.Empty; }
        }

        public GeneralDictionary MAIN
        {
            get { return Request.Main; }
        }

        /// <summary>A header; names starting with "@" are the session headers. Null when not set.</summary>
        public string this[string name]
        {
            get { return Request.Headers[name] as string; }
            set { Request.Headers[name] = value; }
        }

        internal override DataReceiver CreateReceiver()
        {
            return new RALDATECDataReceiver();
        }
    }

    /// <summary>
    /// A request to another bank's service (new client).
    /// </summary>
    public class EXBDataSender : DataSender
    {
    }

    /// <summary>
    /// An electronic tax-invoice request (new client).
    /// </summary>
    public class ECDataSender : DataSender
    {
    }
}
