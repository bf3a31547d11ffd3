namespace FAF.Services.Interface
{
    /// <summary>A request sent through the service pool, and its result.</summary>
    public interface IServiceCommand
    {
        string KeyId { get; }
        bool ResultIsError { get; }
    }
}
