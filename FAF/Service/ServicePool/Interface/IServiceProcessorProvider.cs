/*
 * Supplies service processors, either a default one or one for a given type string.
 */
namespace FAF.Service.ServicePool.Interface
{
    public interface IServiceProcessorProvider
    {
        IServiceProcessor CreateServiceProcessor();
        IServiceProcessor CreateServiceProcessor(string processorType);
    }
}
