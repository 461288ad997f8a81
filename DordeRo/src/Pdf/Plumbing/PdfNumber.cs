/*
 * Exposes a native PDF numeric object as a double. Every read and write goes through the native
 * layer while holding the lock on LicenseCollection.Instance, the same object the converters lock
 * around their native calls. Any non-success result becomes an InvalidOperationException.
 */
using System;
using System.Diagnostics;
using DordeRo.Pdf.Interop;
using NativeError = DordeRo.Interop.NativeError;

namespace DordeRo.Pdf.Plumbing
{
    /// <summary>
    /// Specialization of partial shared class.
    /// </summary>
    /// <remarks>
    /// See <see cref="PdfItem"/> 
    /// </remarks>
    [DebuggerDisplay("{Value}")]
    public class PdfNumber : PdfItem
    {
        internal PdfNumber()
        {
        }

        /// <summary>
        /// The numeric value of the item.
        /// </summary>
        public double Value
        {
            get
            {
                // Starts at 0 and is filled by reference from the native call.
                double result = 0;
                NativeError ne;

                lock (LicenseCollection.Instance)
                {
                    ne = SafeNativeMethods.PdfNumberGetValue(item, ref result);
                    if (ne != NativeError.Success)
                    {
                        throw new InvalidOperationException(DordeRo.Properties.Resources.FrameworkError);
                    }
                }
                return result;
            }

            set
            {
                NativeError ne;

                lock (LicenseCollection.Instance)
                {
                    ne = SafeNativeMethods.PdfNumberSetValue(item, value);
                    if (ne != NativeError.Success)
                    {
                        throw new InvalidOperationException(DordeRo.Properties.Resources.FrameworkError);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the numeric value of the PDF item.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Uses the current culture, so 1.5 may appear as "1,5". Whole numbers print without a
            // decimal part; for example, 612 prints as "612".
            return this.Value.ToString();
        }
    }
}
