using System;
using DordeRo.Pdf.Creators;

namespace BackEndHost
{
    internal static partial class Program
    {
        /// <summary>
        /// pdfcreator &lt;keepopen|close&gt; [name organization email code]: makes the PDF creator
        /// (registered under "App Dir"), sets and prints its StatusWindow, prints the installed
        /// creator's Version and Build, and unlocks it when the four registration values are given.
        /// </summary>
        private static int PdfCreatorStatus(string[] pArgs)
        {
            if (pArgs.Length != 1 && pArgs.Length != 5 || pArgs[0] != "keepopen" && pArgs[0] != "close")
            {
                Console.Error.WriteLine("usage: BackEndHost pdfcreator <keepopen|close> [name organization email code]");
                return 2;
            }

            using (PdfCreation lCreator = new PdfCreation())
            {
                lCreator.StatusWindow = pArgs[0] == "close" ? StatusWindowAction.CloseOnCompletion : StatusWindowAction.KeepOpen;
                Console.WriteLine("StatusWindow: " + lCreator.StatusWindow);
                Console.WriteLine("Version: " + lCreator.Version);
                Console.WriteLine("Build: " + lCreator.Build);
                if (pArgs.Length == 5)
                {
                    lCreator.Unlock(pArgs[1], pArgs[2], pArgs[3], pArgs[4]);
                    Console.WriteLine("Unlocked for " + pArgs[1] + ".");
                }
            }
            return 0;
        }
    }
}
