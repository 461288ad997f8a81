using System;
using System.Diagnostics;

namespace BackEndHost
{
    internal static partial class Program
    {
        /// <summary>
        /// update &lt;arguments&gt;: starts the updater with the program's arguments, hands over the
        /// progress callback, checks for an update, then prints what the updater said and whether
        /// the program closes for an install.
        /// </summary>
        private static unsafe int CalcUpdate(string[] pArgs)
        {
            Trace.Listeners.Add(new TextWriterTraceListener(Console.Out));
            CalcUpdaterAPI.IProgress lProgress;
            CalcUpdaterAPI.Init(string.Join(" ", pArgs));
            CalcUpdaterAPI.RegisterCallbacks(&lProgress);
            CalcUpdaterAPI.LaunchUpdateProcess();
            Console.WriteLine("ClosingForInstall: " + CalcUpdaterAPI.ClosingForInstall);
            return 0;
        }
    }
}
