namespace FAF.Service.ServicePool.Interface
{
    /// <summary>A progress screen that a processor shows while its commands run.</summary>
    public interface IServiceProcessorUI
    {
    }
}
