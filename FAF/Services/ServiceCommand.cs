using System.IO;
using FAF.Common.Data;
using FAF.Services.Interface;

namespace FAF.Services
{
    /// <summary>
    /// What the pool does with a command.
    /// </summary>
    public enum ServiceCommandType
    {
        /// <summary>Send the sender's request.</summary>
        SERVICE,
        /// <summary>Send the request, then run the named BL service on the reply.</summary>
        SERVICEBLSPROCESS,
        /// <summary>No request: only run the named BL service.</summary>
        BLSPROCESS
    }

    /// <summary>
    /// A request sent through the service pool (old or new client sender) and its result. With a
    /// BL service name, the pool also runs that BL service, giving it BLSParams plus the command
    /// itself under BLSCommandKey.
    /// </summary>
    public class ServiceCommand : IServiceCommand
    {
        /// <summary>Key under which a command's BL service finds the command.</summary>
        public const string BLSCommandKey = "@ServiceCommand";

        public string KeyId { get; private set; }
        public string Name { get; private set; }
        /// <summary>Commands with the same ClsId are sent one after another when the pool uses ClsIds.</summary>
        public string ClsId { get; set; }
        public ServiceCommandType CommandType { get; private set; }
        /// <summary>The server answers in its newer (SR) form when set.</summary>
        public bool SRUeseYn { get; set; }

        public Data.DataSender Sender { get; private set; }
        public DataNew.DataSender SenderNew { get; private set; }
        public string BLSName { get; private set; }
        public GeneralDictionary BLSParams { get; private set; }

        /// <summary>The reply (a DataNew.DataReceiver for a new-client sender); null before the command ran.</summary>
        public Data.DataReceiver Receiver { get; private set; }
        public DataNew.DataReceiver ReceiverNew
        {
            get { return Receiver as DataNew.DataReceiver; }
        }

        public string ResultMessage { get; private set; }
        /// <summary>True until the command ran, when it could not be sent or its BL service failed, and for an error reply.</summary>
        public bool ResultIsError
        {
            get { return _failed || Receiver == null || Receiver.IsError; }
        }

        private bool _failed;

        public ServiceCommand(string KeyId, string Name, Data.DataSender dSend)
            : this(KeyId, Name, dSend, null, null, null) { }
        public ServiceCommand(string KeyId, string Name, Data.DataSender dSend, string BLSName, GeneralDictionary gdParams)
            : this(KeyId, Name, dSend, null, BLSName, gdParams) { }
        public ServiceCommand(string KeyId, string Name, string BLSName, GeneralDictionary gdParams)
            : this(KeyId, Name, null, null, BLSName, gdParams) { }
        public ServiceCommand(string KeyId, string Name, DataNew.DataSender dSend)
            : this(KeyId, Name, null, dSend, null, null) { }
        public ServiceCommand(string KeyId, string Name, DataNew.DataSender dSend, string BLSName, GeneralDictionary gdParams)
            : this(KeyId, Name, null, dSend, BLSName, gdParams) { }

        private ServiceCommand(string keyId, string name, Data.DataSender sender, DataNew.DataSender senderNew, string blsName, GeneralDictionary gdParams)
        {
            KeyId = keyId;
            Name = name;
            ClsId = string.Empty;
            Sender = sender;
            SenderNew = senderNew;
            BLSName = blsName ?? string.Empty;
            BLSParams = gdParams ?? new GeneralDictionary();
            if (sender == null && senderNew == null) CommandType = ServiceCommandType.BLSPROCESS;
            else CommandType = BLSName.Length == 0 ? ServiceCommandType.SERVICE : ServiceCommandType.SERVICEBLSPROCESS;
            ResultMessage = string.Empty;
        }

        /// <summary>Clears the result and gives the command an empty receiver of its sender's kind.</summary>
        internal void Begin()
        {
            _failed = false;
            ResultMessage = string.Empty;
            if (Sender != null) Receiver = Sender.CreateReceiver();
            else if (SenderNew != null) Receiver = SenderNew.CreateReceiver();
            else Receiver = new Data.DataReceiver();
        }

        internal byte[] BuildRequest(bool withClsId)
        {
            return (Sender != null ? Sender.Request : SenderNew.Request).ToXml(this, withClsId);
        }

        internal void ReadReply(Stream reply)
        {
            Receiver.Read(reply);
            ResultMessage = Receiver.ResultMessage;
        }

        /// <summary>Marks the command failed; code goes into the receiver's ResultCode.</summary>
        internal void Fail(string code, string message)
        {
            _failed = true;
            ResultMessage = message;
            if (Receiver != null && code != null) Receiver.SetResult(code, message);
        }

        /// <summary>Marks a BLSPROCESS command as done.</summary>
        internal void Succeed()
        {
            Receiver.SetResult("000", string.Empty);
        }
    }
}
