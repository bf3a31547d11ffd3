/*
 * A service processor that stores its service manager and UI, which the provider may pass as null,
 * and then calls Initialize.
 */
using FAF.Service.ServicePool;
using FAF.Service.ServicePool.Interface;
using FAF.Services.Management.Interface;

namespace DRADEREX.Common.ServicePool
{
    public class DRADEREXServiceProcessor : ServiceProcessor
    {
        public DRADEREXServiceProcessor(IServiceManager SVM, IServiceProcessorUI SVPRUI)
        {
            I_SVM = SVM;
            I_SVPRUI = SVPRUI;
            Initialize();
        }
    }
}
