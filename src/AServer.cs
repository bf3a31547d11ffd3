/*
 * Runs a subclass's Go method on one background thread, where RequestStop only signals it to end,
 * StopWait also waits up to a timeout, and ForceStop aborts the thread if that wait times out.
 */
using System;
using System.Net.Sockets;
using System.Threading;

namespace DRADEREX.Common
{
    public delegate void VoidDelegate();

    public abstract class AServer
    {
        private Thread thread;

        public AServer()
        {
            thread = new Thread(Go);
            thread.IsBackground = true;
            // ToString runs here before any subclass constructor body, so an override sees fields
            // that body has not yet set.
            thread.Name = ToString();
        }

        public bool IsRunning
        {
            get { return thread.IsAlive; }
        }

        public void Start()
        {
            thread.Start();
        }

        public void Stop()
        {
            RequestStop();
        }

        public bool StopWait(TimeSpan timeout)
        {
            RequestStop();
            return thread.Join(timeout);
        }

        public void Abort()
        {
            thread.Abort();
        }

        public void ForceStop(TimeSpan timeout)
        {
            if (!StopWait(timeout))
                Abort();
        }

        protected abstract void Go();
        protected abstract void RequestStop();
    }
}
