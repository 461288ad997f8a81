using DordeRo.Interop;
using DordeRo.Pdf.Interop;

namespace DordeRo.Pdf.Plumbing {
#pragma warning disable 612, 618

    /// <summary>
    /// A PDF name object is a unique entity that cannot be changed except completely.
    /// Name objects should not include '/' as a value.
    /// </summary>
    /// <example><code>
    /// using System.IO;
    /// using DordeRo.Pdf.Plumbing;
    /// class Example {
    ///     public static void Main(string[] args) {
    ///         FileStream fs = File.Create(args[0] + ".pdf");
    ///         PdfDocument doc = new PdfDocument();
    ///         PdfNumber n = (PdfNumber)doc.Trailer.Root["Pages"];
    ///         PdfDictionary d = (PdfDictionary) PdfItem.GetIndirectionItem(doc.Trailer.Root["Pages"], "Pages");
    ///         d["Count"] = n;
    ///         doc.Save(fs);
    ///     }
    /// }
    /// </code></example>
    [System.Diagnostics.DebuggerDisplayAttribute("{Value}")]
    public class PdfName : PdfItem {
        #region Private methods

        /// <summary>For internal use</summary>
        internal PdfName() : base() {}
        #endregion
    
        #region Public methods

        /// <summary>The string value presenting the name</summary>
        /// <value>A string value that does not include the '/' sign.</value>
        public string Value {
            get {
                System.IntPtr value = System.IntPtr.Zero;
                NativeError nativeError;
                lock (LicenseCollection.Instance) { 
                    // The native call returns an ANSI string pointer, which is copied into a
                    // managed string below.
                    nativeError = SafeNativeMethods.PdfNameGetValue(this.item, ref value);
                    if (nativeError != NativeError.Success) {
                        throw new System.InvalidOperationException(Properties.Resources.FrameworkError);
                    }
                }
                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(value);
            }
            set {
                NativeError nativeError;
                lock (LicenseCollection.Instance) { 
                    nativeError = SafeNativeMethods.PdfNameSetValue(this.item, value);
                    if (nativeError != NativeError.Success) {
                        throw new System.InvalidOperationException(Properties.Resources.FrameworkError);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the PDF string representation of the PdfName.
        /// </summary>
        /// <returns>Detailed information about this PdfName in PDF string format.</returns>
        public override string ToString() {
            // Adds the leading slash, which Value never contains.
            return "/" + this.Value.ToString();
        }
        #endregion
    }
#pragma warning restore 612, 618
}
