using System.Collections;
using System.Collections.Generic;
using FAF.Common.Data;

namespace FAF.Services.Data
{
    /// <summary>
    /// A request of the service client; the pool sends what it holds (see ServicePool.cs).
    /// </summary>
    public class DataSender
    {
        /// <summary>The service id of the request ("" when none).</summary>
        public string SID { get; set; } = string.Empty;

        internal readonly ServiceRequest Request = new ServiceRequest();

        internal virtual DataReceiver CreateReceiver()
        {
            return new DataReceiver();
        }
    }

    /// <summary>
    /// A firm-banking request: named fields, sent as headers.
    /// </summary>
    public class FBDataSender : DataSender
    {
        public object this[string name]
        {
            get { return Request.Headers[name]; }
            set { Request.Headers[name] = value; }
        }
    }

    /// <summary>
    /// A request to the bank's RALDATEC server: COMMTYPE, session key (SKID), plain and "@" headers,
    /// MAIN fields and SUB rows, and an optional XML template filled from them.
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

        public string XMLTemplate
        {
            get { return Request.XmlTemplate; }
            set { Request.XmlTemplate = value ?? string.Empty; }
        }

        public GeneralDictionary MAIN
        {
            get { return Request.Main; }
        }

        /// <summary>Repeated blocks: block key to an ArrayList of FID rows.</summary>
        public Dictionary<string, ArrayList> SUB
        {
            get { return Request.Sub; }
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
}
