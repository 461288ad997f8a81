using System;
using System.Linq;
using System.Diagnostics;
using System.IO;
using wyDay.Controls;

/// <summary>
/// Singleton class provides methods that involve auto update 
/// </summary>
partial class CalcUpdater : IDisposable
{
    /// <summary>
    /// BCCcalc progressbar reference
    /// </summary>
    private unsafe CalcUpdaterAPI.IProgress* _progressCallBack = null;

    /// <summary>
    /// Indicates if _updater is initialized
    /// </summary>
    private bool _initDone;

    /// <summary>
    /// indicates if calc needs update on closing it 
    /// </summary>
    private bool _updateOnClosing;

    /// <summary>
    /// auto updater backend
    /// </summary>
    private AutomaticUpdaterBackend _updater;
   
    /// <summary>
    /// Initialize AutomaticUpdaterBackend instance and pass on the arguments
    /// </summary>
    /// <param name="arguments">arguments passed by BCCalc</param>
    internal unsafe void Init(String arguments)
    {
        // Each Init clears any earlier callback and closing flag, so RegisterCallbacks must be
        // called after Init.
        _progressCallBack = null;
        _updateOnClosing = false;

        String wyUpdatePath = System.AppDomain.CurrentDomain.BaseDirectory + @"\wyUpdate.exe";

        // Without wyUpdate.exe in the application folder nothing is set up, and the class stays
        // inert.
        if (File.Exists(wyUpdatePath))
        {
            Process[] processes = Process.GetProcessesByName("wyUpdate");
            _updater = null;

            // If any wyUpdate process is already running, no backend is created and _initDone
            // stays false, so every later call does nothing.
            if (processes.Length <= 0 ) {

                _updater = new AutomaticUpdaterBackend();

                _updater.UpdateType = UpdateType.Automatic;
                String updateArguments = arguments; 
                // Quote the arguments so they reach the updater as one value, e.g. C:\My
                // Files\calc becomes "C:\My Files\calc". A null or empty string is passed through
                // unchanged, and an existing leading or trailing quote is not doubled.
                if(!String.IsNullOrEmpty(arguments) && !arguments.StartsWith("\"")){
                    updateArguments = "\"" + updateArguments;
                }
                if(!String.IsNullOrEmpty(updateArguments) && !updateArguments.EndsWith("\"")){
                    updateArguments += "\"";

                }           
 
                _updater.Arguments = updateArguments;
                
                // _initDone is set only when Initialize returns normally. A thrown exception is
                // swallowed and leaves the instance uninitialised.
                try
                {
                   _updater.Initialize();
                   _initDone = true;
                }
                catch (Exception) { _initDone = false; }
            
            }
        }
    }

    /// <summary>
    /// Method called by calcupdater api to check for updates
    /// </summary>
    internal void LaunchUpdateProcess()
    {
        if(_initDone && _updater != null){

            try {    
                // Handlers are attached only when a check was actually started, and they are
                // attached before AppLoaded. Exceptions are only logged.
                if(_updater.ForceCheckForUpdate()){                     
                    RegisterEvents();
                    _updater.AppLoaded();               
                }
            }catch(Exception e){
                Debug.WriteLine("Exception : " + e.Message);
            }
        }
    }

    /// <summary>
    /// Method called by calcupdater api to install the updates immediately
    /// </summary>
    internal void InstallNow()
    {
        if (_initDone)
        {
            if (_updater != null) { 
                _updater.InstallNow();
            }
        }
    }

    /// <summary>
    /// Indicates if BCCcalc is closing for installing updates
    /// </summary>
    internal bool ClosingForInstall
    {
        get
        {
            // Before initialisation, and when no backend exists, the application is never reported
            // as closing for install.
            if (!_initDone)
            {
                return false;
            }

            if (_updater != null)
            {

                return _updater.ClosingForInstall;
            }
            return false;
        }
    }

    /// <summary>
    /// Register progress callback with calcupdater api
    /// </summary>
    /// <param name="progress">progress callback from BCCcalc</param>
    internal unsafe void RegisterCallbacks(CalcUpdaterAPI.IProgress* progress)
    {
        // A callback passed before a successful Init is ignored.
        if (_initDone)
        {
            _progressCallBack = progress;
        }
    }

    /// <summary>
    /// Returns an existing instance of CalcUpdater or creates a new one
    /// </summary>
    internal static CalcUpdater Instance
    {
        get
        {
            // The instance is created on first access but does nothing until Init succeeds.
            if (_instance == null)
            {
                _instance = new CalcUpdater();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Constructor
    /// </summary>
    private CalcUpdater()
    {
        _initDone = false;
    }

    /// <summary>
    /// Method called when BCCcalc is already up to date
    /// </summary>
    /// <param name="sender">Object raising this event</param>
    /// <param name="args">arguments passed by the Object</param>
    private void OnUpToDate(object sender, SuccessArgs args)
    {
        _updateOnClosing = false;
        // Handlers are detached once the application is up to date, so a later launch registers
        // them again from a clean state.
        UnregisterEvents();
        Debug.WriteLine("BCCalc already up to date to version :" + args.Version);
    }

    /// <summary>
    /// Method called before download
    /// </summary>
    /// <param name="sender">Object raising this event</param>
    /// <param name="args">arguments passed by the Object</param>
    private void OnBeforeDownloading(object sender, BeforeArgs args)
    {
        Debug.WriteLine("Prepare to download");
    }

    /// <summary>
    /// Method called before extracting contents of the downloaded package
    /// </summary>
    /// <param name="sender">Object raising this event</param>
    /// <param name="args">arguments passed by the Object</param>
    private void OnBeforeExtracting(object sender, BeforeArgs args)
    {
        Debug.WriteLine("Prepare to extract");
    }

    /// <summary>
    /// Method called to indicate progress of the update process
    /// </summary>
    /// <param name="sender">Object raising this event</param>
    /// <param name="progress">Progress of this event</param>
    private void OnProgressChanged(object sender, int progress)
    {
        Debug.WriteLine("Progress :" + progress);
    }

    /// <summary>
    /// Unregister events 
    /// </summary>
    private void UnregisterEvents()
    {
        if (_updater != null)
        {
            _updater.ReadyToBeInstalled -= OnReadyToInstall;
            _updater.UpToDate -= OnUpToDate;
            _updater.ProgressChanged -= OnProgressChanged;
            _updater.BeforeDownloading -= OnBeforeDownloading;
            _updater.BeforeExtracting -= OnBeforeExtracting;
        }
    }

    /// <summary>
    /// Register for update events
    /// </summary>
    private void RegisterEvents()
    {
        if(_updater != null){

            _updater.ReadyToBeInstalled += OnReadyToInstall;
            _updater.BeforeDownloading += OnBeforeDownloading;
            _updater.BeforeExtracting += OnBeforeExtracting;
            _updater.UpToDate += OnUpToDate;
            _updater.ProgressChanged += OnProgressChanged;
        }
    }


    

    /// <summary>
    /// Singleton pattern
    /// </summary>
    private static CalcUpdater _instance = null;
    protected virtual void Dispose(bool disposing)
    {
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
