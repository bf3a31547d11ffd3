using System.Collections.Generic;
using FAF.Service.ServicePool.Interface;
using FAF.Services.Interface;
using FAF.Services.Management.Interface;

namespace FAF.Service.ServicePool
{
    /// <summary>
    /// Runs the commands added to it through I_SVM, in the order added, showing I_SVPRUI (when set)
    /// while they run.
    /// </summary>
    public class ServiceProcessor : IServiceProcessor
    {
        public IServiceManager I_SVM { get; set; }
        public IServiceProcessorUI I_SVPRUI { get; set; }

        /// <summary>The commands added, by KeyId; a second command with the same KeyId replaces the first.</summary>
        public Dictionary<string, IServiceCommand> Services { get; private set; } = new Dictionary<string, IServiceCommand>();
        private readonly List<IServiceCommand> _order = new List<IServiceCommand>();

        public int ServiceCount
        {
            get { return _order.Count; }
        }

        /// <summary>Removes every command added.</summary>
        public void Initialize()
        {
            Services.Clear();
            _order.Clear();
        }

        public void Add(IServiceCommand command)
        {
            IServiceCommand old;
            if (Services.TryGetValue(command.KeyId, out old)) _order.Remove(old);
            Services[command.KeyId] = command;
            _order.Add(command);
        }

        /// <summary>
        /// Sends every command; the number of commands whose result is an error, or -1 when there
        /// is no service manager.
        /// </summary>
        public int Execute()
        {
            if (I_SVM == null) return -1;

            int failed = 0;
            if (I_SVPRUI != null) I_SVPRUI.BeginService(this);
            try
            {
                foreach (IServiceCommand command in _order)
                {
                    I_SVM.Request(command);
                    if (command.ResultIsError) failed++;
                    if (I_SVPRUI != null) I_SVPRUI.ServiceCompleted(command);
                }
            }
            finally
            {
                if (I_SVPRUI != null) I_SVPRUI.EndService();
            }
            return failed;
        }
    }
}
