using System;

namespace DRADEREX.App
{
    static class Program
    {
        /// <summary>
        /// The client: the settings come from the profile (Config\DRADEREXConfig.xml in the parent
        /// of the exe folder); Execute runs login, main window and message loop.
        /// </summary>
        [STAThread]
        static void Main()
        {
            new DRADEREXApplication().Execute();
        }
    }
}
