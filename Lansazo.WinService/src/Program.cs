/*
 * Runs the process as a Windows service that hosts one LansazoWinService instance.
 */
using System.ServiceProcess;

namespace Lansazo.WinService
{
    internal static class Program
    {
        private static void Main()
        {
            // Blocks until the service stops.
            ServiceBase.Run(new LansazoWinService());
        }
    }
}
