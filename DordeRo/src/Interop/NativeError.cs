namespace DordeRo.Interop
{
    /// <summary>
    /// The result code of a call into the native engine.
    /// </summary>
    public enum NativeError
    {
        /// <summary>The call succeeded.</summary>
        Success = 0,
        /// <summary>The same value as Success: no error.</summary>
        None = Success,
        /// <summary>The call failed.</summary>
        Failed = 1,
        /// <summary>The native platform has not been started.</summary>
        NotInitialized = 2,
        /// <summary>The engine refused the call.</summary>
        AccessDenied = 3
    }
}
