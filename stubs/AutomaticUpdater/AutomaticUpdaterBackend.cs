// Stand-in for the wyDay.Controls AutomaticUpdater library (AutomaticUpdaterBackend), which
// NuGet does not serve. Only the members that CalcUpdater calls are here. The update server and
// wyUpdate.exe cannot be had, so a check finds no version newer than the running program's and
// reports it as up to date; nothing is ever downloaded, so InstallNow does nothing and
// ClosingForInstall stays false. wyUpdate.exe beside it is a blank placeholder.
using System;
using System.Reflection;

namespace wyDay.Controls
{
    /// <summary>
    /// How the updater checks, downloads and installs
    /// </summary>
    public enum UpdateType
    {
        Automatic
    }

    /// <summary>
    /// Arguments of the event raised before downloading or extracting
    /// </summary>
    public class BeforeArgs : EventArgs
    {
    }

    /// <summary>
    /// Arguments of the event raised when the program is up to date
    /// </summary>
    public class SuccessArgs : EventArgs
    {
        /// <summary>
        /// Version the program is at
        /// </summary>
        public string Version { get; set; }
    }

    public delegate void BeforeHandler(object sender, BeforeArgs e);

    public delegate void SuccessHandler(object sender, SuccessArgs e);

    public delegate void UpdateProgressChanged(object sender, int progress);

    /// <summary>
    /// Checks for, downloads and installs updates of the running program
    /// </summary>
    public class AutomaticUpdaterBackend
    {
        private bool _initialized;

        private bool _checkPending;

        public event EventHandler ReadyToBeInstalled;

        public event SuccessHandler UpToDate;

        public event UpdateProgressChanged ProgressChanged;

        public event BeforeHandler BeforeDownloading;

        public event BeforeHandler BeforeExtracting;

        /// <summary>
        /// How updates are checked for, downloaded and installed
        /// </summary>
        public UpdateType UpdateType { get; set; }

        /// <summary>
        /// Arguments handed to the program when it is started again after an update
        /// </summary>
        public string Arguments { get; set; }

        /// <summary>
        /// Nothing is downloaded here, so the program never closes for an install
        /// </summary>
        public bool ClosingForInstall
        {
            get { return false; }
        }

        /// <summary>
        /// Readies the updater; checks may be started from then on
        /// </summary>
        public void Initialize()
        {
            _initialized = true;
        }

        /// <summary>
        /// Starts a check for updates; it runs once the program calls AppLoaded
        /// </summary>
        /// <returns>true if a check was started</returns>
        public bool ForceCheckForUpdate()
        {
            if (!_initialized || _checkPending)
            {
                return false;
            }
            _checkPending = true;
            return true;
        }

        /// <summary>
        /// Tells the updater the program has loaded: a pending check runs and reports its result
        /// </summary>
        public void AppLoaded()
        {
            if (!_checkPending)
            {
                return;
            }
            _checkPending = false;
            Assembly lProgram = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            UpToDate?.Invoke(this, new SuccessArgs { Version = lProgram.GetName().Version.ToString() });
        }

        /// <summary>
        /// Installs a downloaded update; with nothing downloaded it does nothing
        /// </summary>
        public void InstallNow()
        {
        }
    }
}
