/*
 * Reads a per-user registry flag and reports whether the new report is enabled, treating anything
 * except "0" as on.
 */
using Microsoft.Win32;

namespace CSUtil
{
    public class RegistryUtil
    {
        public static bool UseNewReport()
        {
            string strVal = "1";
            try
            {
                RegistryKey rKey = Registry.CurrentUser.OpenSubKey(@"Software\BCCalcFileConverter\IA");
                // A missing value falls back to 1, and a missing key makes rKey null so the catch
                // keeps the default "1", giving true.
                strVal = (rKey.GetValue("Use New Report") ?? 1).ToString();
                rKey.Close();
            }
            catch
            {
            }

            return strVal != "0";
        }
    }
}
