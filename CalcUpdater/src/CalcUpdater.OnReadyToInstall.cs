using System;
using System.Diagnostics;

partial class CalcUpdater
{
    /// <summary>
    /// Method called when the downloaded update is ready to be installed
    /// </summary>
    /// <param name="sender">Object raising this event</param>
    /// <param name="args">arguments passed by the Object</param>
    private void OnReadyToInstall(object sender, EventArgs args)
    {
        _updateOnClosing = true;
        Debug.WriteLine("Update ready to be installed");
    }
}
