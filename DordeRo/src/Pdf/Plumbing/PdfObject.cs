using DordeRo.Interop;
using DordeRo.Pdf.Interop;

namespace DordeRo.Pdf.Plumbing {
#pragma warning disable 612, 618

    /// <summary>An object is used to encapsulate a reference to an internal PDF object in order to not be forced to
    /// instantiate all such objects that exist in a given PDF document.</summary>
    public class PdfObject : PdfItem {
        /// <summary>For internal use.</summary>
        internal PdfObject() : base() {}

        /// <summary>The generation ID for this item</summary>
        public int GenerationId {
            get {
                int value = 0;
                NativeError nativeError;
                // All native calls share one lock on the license collection, serializing access to
                // the native library.
                lock (LicenseCollection.Instance) {
                    nativeError = SafeNativeMethods.PdfObjectGetGenerationID(this.item, ref value);
                    if (nativeError != NativeError.Success) {
                        throw new System.InvalidOperationException(Properties.Resources.FrameworkError);
                    }
                }
                return value;
            }
        }

        /// <summary>The object ID for this item</summary>
        public int ObjectId {
            get {
                int value = 0;
                NativeError nativeError;
                lock (LicenseCollection.Instance) {
                    nativeError = SafeNativeMethods.PdfObjectGetObjectID(this.item, ref value);
                    if (nativeError != NativeError.Success) {
                        throw new System.InvalidOperationException(Properties.Resources.FrameworkError);
                    }
                }
                return value;
            }
        }
         
        /// <summary>Return this PDF object as its specific PDF object type</summary>
        /// <value>The PDF object type.</value>
        public PdfItem Item {
            get {
                System.IntPtr pdfItem = System.IntPtr.Zero;
                NativeError nativeError;
                lock (LicenseCollection.Instance) { 
                    nativeError = SafeNativeMethods.PdfObjectGetItem(this.item, ref pdfItem);
                    if (nativeError != NativeError.Success) {
                        throw new System.InvalidOperationException(Properties.Resources.FrameworkError);
                    }
                }
                // The wrapper is built outside the lock from the pointer the native call returned.
                return PdfItem.CreatePdfItem(pdfItem, this.document);

            }
        }

        /// <summary>
        /// Returns this PDF object as a PDF item of the given type.
        /// </summary>
        /// <param name="forceType">The type the item is created as.</param>
        internal PdfItem GetItem(string forceType) {
            System.IntPtr pdfItem = System.IntPtr.Zero;
            NativeError nativeError;
            lock (LicenseCollection.Instance) { 
                nativeError = SafeNativeMethods.PdfObjectGetItem(this.item, ref pdfItem);
                if (nativeError != NativeError.Success) {
                    throw new System.InvalidOperationException(Properties.Resources.FrameworkError);
                }
            }
            // forceType makes the wrapper take the given type instead of one inferred from the
            // native item.
            return PdfItem.CreatePdfItem(pdfItem, this.document, forceType);
        }

        /// <summary>Returns a string representation of this object</summary>
        /// <returns>The string representation</returns>
        public override string ToString() {
            // Produces the PDF indirect object form, for example "12 0 obj", the item, then
            // "endobj".
            string text =  this.ObjectId + " " + this.GenerationId.ToString() + " obj\n";
            text += this.Item.ToString() + "\nendobj";
            return text;
        }
    }
 #pragma warning restore 612, 618
}
