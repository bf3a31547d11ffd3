using System.Diagnostics;

namespace FAF.Common.Utility
{
    public static class ProcessUtility
    {
        /// <summary>
        /// True when a process of any of the names (without ".exe") is running.
        /// </summary>
        public static bool IsExistProcess(string[] processNames)
        {
            foreach (string name in processNames)
            {
                Process[] processes = Process.GetProcessesByName(name);
                foreach (Process p in processes)
                    p.Dispose();
                if (processes.Length > 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Ends every process of the names and waits (up to 10 s each) until it has gone. A
        /// process that exits by itself meanwhile is not an error.
        /// </summary>
        public static void SafeProcessKill(string[] processNames)
        {
            foreach (string name in processNames)
            {
                foreach (Process p in Process.GetProcessesByName(name))
                {
                    using (p)
                    {
                        if (p.HasExited)
                            continue;
                        try
                        {
                            p.Kill();
                        }
                        catch (System.InvalidOperationException)
                        {
                            // exited between the check and the kill
                            continue;
                        }
                        p.WaitForExit(10000);
                    }
                }
            }
        }
    }
}
