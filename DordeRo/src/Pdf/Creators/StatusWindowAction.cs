namespace DordeRo.Pdf.Creators
{
    /// <summary>
    /// How the PDF creator's progress window behaves after a command.
    /// </summary>
    public enum StatusWindowAction
    {
        /// <summary>The window stays open.</summary>
        KeepOpen = 0,
        /// <summary>The window closes when the command completes.</summary>
        CloseOnCompletion = 1
    }
}
