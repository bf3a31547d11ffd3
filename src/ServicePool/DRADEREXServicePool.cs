using FAF.Service.ServicePool;
using DRADEREX.Common.Application;

namespace DRADEREX.Common.ServicePool
{
    public class DRADEREXServicePool : FAF.Service.ServicePool.ServicePool
    {
        /// <summary>
        /// Every pool setting is read from Configuration once, at construction.
        /// </summary>
        public DRADEREXServicePool()
        {
            UseClsId = Configuration.SvcPoolUseClsId;
            ThreadCount = Configuration.SvcPoolThreadCount;
            MaxQueueSize = Configuration.SvcPoolMaxQueueSize;
            RequestInterval = Configuration.SvcPoolRequestInterval;
        }
    }
}
