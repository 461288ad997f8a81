using System;
using XMLUtilsNS;

namespace BackEndHost
{
    internal static partial class Program
    {
        /// <summary>
        /// convertdb [userDb] [locale]: converts the user database to the product XML files beside
        /// it. Without arguments, the database path and the locale come from the registry, as in
        /// the desktop program.
        /// </summary>
        private static int ConvertDb(string[] pArgs)
        {
            string lUserDb = pArgs.Length > 0 ? pArgs[0] : ConvertUserDatabase.GetDatabasePath();
            string lLocale = pArgs.Length > 1 ? pArgs[1] : XMLUtils.GetRegistryLocale();

            IConvertUserDatabase lConverter = new ConvertUserDatabase();
            string lError;
            if (!lConverter.Convert(lUserDb, lLocale, out lError))
            {
                XMLUtils.DisplayError(lError);
                return 1;
            }

            Console.WriteLine("Converted " + lUserDb + " (" + lLocale + ").");
            return 0;
        }
    }
}
