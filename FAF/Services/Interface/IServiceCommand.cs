namespace FAF.Services.Interface
{
    /// <summary>A request sent through the service pool, and its result.</summary>
    public interface IServiceCommand
    {
        string KeyId { get; }
        string Name { get; }
        string ClsId { get; }
        bool ResultIsError { get; }
        /// <summary>Text of the failure or of the server's reply.</summary>
        string ResultMessage { get; }
        /// <summary>The reply; null before the command ran.</summary>
        Data.DataReceiver Receiver { get; }
    }
}
