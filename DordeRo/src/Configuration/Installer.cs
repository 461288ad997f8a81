using System;
using DordeRo.Interop;
using DordeRo.Properties;

namespace DordeRo.Configuration
{
    /// <summary>
    /// Reports the progress of the native platform's start-up.
    /// </summary>
    internal class ProgressTicker
    {
    }

    /// <summary>
    /// Starts the native platform. LicenseCollection.Instance calls this once, on first access.
    /// </summary>
    internal static class Installer
    {
        internal static void InitializeNativePlatform(ProgressTicker progressTicker)
        {
            NativeError result = PdfEngine.PdfEngineInitialize();
            if (result != NativeError.Success)
            {
                throw new InvalidOperationException(Resources.BadDLLPath + " PdfEngineInitialize() == " + result.ToString());
            }
        }
    }

    /// <summary>
    /// Checks that the native platform is the build of this assembly.
    /// </summary>
    internal static class VerifyVersions
    {
        /// <param name="build">The build number of this assembly, see CynoLio.Build.</param>
        internal static void Test(int build)
        {
            int nativeBuild = -1;
            NativeError result = PdfEngine.PdfEngineGetBuild(ref nativeBuild);
            if (result != NativeError.Success || nativeBuild != build)
            {
                throw new InvalidOperationException(Resources.InvalidVersion + " " + build.ToString() + " != " + nativeBuild.ToString());
            }
        }
    }
}
