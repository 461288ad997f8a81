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

    public static void Init(String arguments) => CalcUpdater.Instance.Init(arguments);

    public static unsafe void RegisterCallbacks(IProgress* progress) => CalcUpdater.Instance.RegisterCallbacks(progress);

    public static void LaunchUpdateProcess() => CalcUpdater.Instance.LaunchUpdateProcess();

    public static void InstallNow() => CalcUpdater.Instance.InstallNow();

    public static bool ClosingForInstall => CalcUpdater.Instance.ClosingForInstall;
}
