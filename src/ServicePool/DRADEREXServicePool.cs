/*
 * A service pool that takes its settings from Configuration and, after each request, updates the
 * communication session key from the command.
 */
using FAF.Service.ServicePool;
using FAF.Services;
using FAF.Services.Interface;
using DRADEREX.Common.Application;
using DRADEREX.Common.Session;

namespace DRADEREX.Common.ServicePool
{
    public class DRADEREXServicePool : FAF.Service.ServicePool.ServicePool
    {
        public DRADEREXServicePool()
        {
            UseClsId = Configuration.SvcPoolUseClsId;
            ThreadCount = Configuration.SvcPoolThreadCount;
            MaxQueueSize = Configuration.SvcPoolMaxQueueSize;
            RequestInterval = Configuration.SvcPoolRequestInterval;
        }

        /// <summary>
        /// A reply that asks for a new session key gives the session of that key a new one.
        /// </summary>
        public override bool Request(IServiceCommand command)
        {
            // The base result is returned unchanged. For a ServiceCommand with I_BLS set, the key
            // is updated whether or not the request succeeded, using ReceiverNew when set and
            // Receiver otherwise.
            bool ret = base.Request(command);
            ServiceCommand cmd = command as ServiceCommand;
            if (I_BLS != null && cmd != null)
            {
                if (cmd.ReceiverNew != null) SessionHelper.통신세션키변경(I_BLS.I_SSM, cmd.ReceiverNew);
                else SessionHelper.통신세션키변경(I_BLS.I_SSM, cmd.Receiver);
            }
            return ret;
        }
    }
}
