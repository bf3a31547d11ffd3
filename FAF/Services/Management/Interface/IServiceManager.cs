using FAF.Services.Interface;

namespace FAF.Services.Management.Interface
{
    /// <summary>Sends service commands (the service pool).</summary>
    public interface IServiceManager
    {
        /// <summary>Sends the command and fills its result; false when it could not be sent.</summary>
        bool Request(IServiceCommand command);
    }
}
