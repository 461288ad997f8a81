using System;

/// <summary>
/// The calcupdater api: entry points through which BCCalc drives the auto update
/// </summary>
public static class CalcUpdaterAPI
{
    /// <summary>
    /// BCCalc progress callback, handed over as a pointer
    /// </summary>
    public struct IProgress { }

    /// <summary>
    /// Initialize the updater with the arguments passed by BCCalc
    /// </summary>
    /// <param name="arguments">arguments passed by BCCalc</param>
    public static void Init(String arguments)
    {
        CalcUpdater.Instance.Init(arguments);
    }

    /// <summary>
    /// Register the BCCalc progress callback
    /// </summary>
    /// <param name="progress">progress callback from BCCalc</param>
    public static unsafe void RegisterCallbacks(IProgress* progress)
    {
        CalcUpdater.Instance.RegisterCallbacks(progress);
    }

    /// <summary>
    /// Check for updates
    /// </summary>
    public static void LaunchUpdateProcess()
    {
        CalcUpdater.Instance.LaunchUpdateProcess();
    }

    /// <summary>
    /// Install the updates immediately
    /// </summary>
    public static void InstallNow()
    {
        CalcUpdater.Instance.InstallNow();
    }

    /// <summary>
    /// Indicates if BCCalc is closing for installing updates
    /// </summary>
    public static bool ClosingForInstall
    {
        get
        {
            return CalcUpdater.Instance.ClosingForInstall;
        }
    }
}
