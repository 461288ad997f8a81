using System;
using DordeRo.Interop;
using DordeRo.Pdf.Interop;

namespace DordeRo.Pdf.Plumbing
{
    /// <summary>
    /// A PDF string.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{Value}")]
    public class PdfString : PdfItem
    {
        /// <summary>For internal use.</summary>
        internal PdfString()
        {
        }

        /// <summary>
        /// The text of the string. The engine hands it as a Unicode string.
        /// </summary>
        public string Value
        {
            get
            {
                IntPtr value = IntPtr.Zero;
                lock (LicenseCollection.Instance)
                {
                    NativeError nativeError = SafeNativeMethods.PdfStringGetValue(this.item, ref value);
                    if (nativeError != NativeError.Success)
                    {
                        throw new InvalidOperationException(Properties.Resources.FrameworkError);
                    }
                }
                return System.Runtime.InteropServices.Marshal.PtrToStringUni(value);
            }
        }
    }
}
