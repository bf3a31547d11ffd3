using FAF.Services.Interface;

namespace FAF.Service.ServicePool.Interface
{
    /// <summary>
    /// A progress screen that a processor shows while its commands run; called on the thread that
    /// runs the processor.
    /// </summary>
    public interface IServiceProcessorUI
    {
        /// <summary>Shows the screen for the processor's commands (processor.Services).</summary>
        void BeginService(IServiceProcessor processor);
        /// <summary>One command has run.</summary>
        void ServiceCompleted(IServiceCommand command);
        /// <summary>All commands have run: closes the screen.</summary>
        void EndService();
    }
}
