/*
 * Entry point: runs a single push pass in place when a debugger is attached, otherwise hands a
 * PushService to the Windows service control manager.
 */
using System.Diagnostics;
using System.ServiceProcess;
using System.Timers;

namespace Benchmark.Integration.Push.GALRORA3
{
    internal static class Program
    {

        /// <summary> 
        /// The main entry point for the application.
        /// </summary>
        private static void Main()
        {
            if (Debugger.IsAttached)
            {
                PushService.WorkerDoWork();
                return;
            }
            ServiceBase.Run(new ServiceBase[] { new PushService() });
        }
    }
}
