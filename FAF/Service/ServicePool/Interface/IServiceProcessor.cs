/*
 * Contract for a batch of service commands: Add collects them, Execute runs them, and progress
 * screens read Services.
 */
using System.Collections.Generic;
using FAF.Services.Interface;

namespace FAF.Service.ServicePool.Interface
{
    /// <summary>Runs the service commands added to it.</summary>
    public interface IServiceProcessor
    {
        Dictionary<string, IServiceCommand> Services { get; }
        int ServiceCount { get; }
        void Add(IServiceCommand command);
        /// <summary>
        /// ServiceProcessor returns the number of commands with an error result, or -1 when it has
        /// no service manager.
        /// </summary>
        int Execute();
    }
}
