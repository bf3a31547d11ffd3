using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FAF.Database.Amaranth
{
    /// <summary>
    /// The ERP link's token data as the local agent returns it; kept field by field, as sent, and
    /// handed back with each ERP request.
    /// </summary>
    [Serializable]
    public class AmaranthInfo : Dictionary<string, object>
    {
        public AmaranthInfo() { }
        protected AmaranthInfo(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// The local agent's log of one ERP request, field by field as sent.
    /// </summary>
    [Serializable]
    public class AmaranthLog : Dictionary<string, object>
    {
        public AmaranthLog() { }
        protected AmaranthLog(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
