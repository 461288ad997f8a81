using System;
using System.Collections.Generic;
using DordeRo.Interop;
using DordeRo.Pdf.Interop;

namespace DordeRo.Pdf.Plumbing
{
    /// <summary>
    /// A PDF array: its items are read by position, 0-based.
    /// </summary>
    public class PdfArray : PdfItem
    {
        /// <summary>For internal use.</summary>
        internal PdfArray()
        {
        }

        /// <summary>
        /// The array held in the entry at position i of a dictionary. An indirect entry is followed
        /// to its array.
        /// </summary>
        internal PdfArray(IntPtr dictionary, int i, IntPtr document)
        {
            IntPtr value = IntPtr.Zero;
            lock (LicenseCollection.Instance)
            {
                PdfArray.Check(SafeNativeMethods.PdfDictionaryGetValueByIndex(dictionary, i, ref value), "PdfDictionaryGetValueByIndex");
            }
            this.item = PdfItem.GetIndirectionItem(PdfItem.CreatePdfItem(value, document)).item;
            this.document = document;
        }

        /// <summary>
        /// The array held in the entry of a dictionary with this key. An indirect entry is followed
        /// to its array.
        /// </summary>
        internal PdfArray(IntPtr dictionary, string key, IntPtr document)
        {
            IntPtr value = IntPtr.Zero;
            lock (LicenseCollection.Instance)
            {
                PdfArray.Check(SafeNativeMethods.PdfDictionaryGetValue(dictionary, key, ref value), "PdfDictionaryGetValue(" + key + ")");
            }
            this.item = PdfItem.GetIndirectionItem(PdfItem.CreatePdfItem(value, document)).item;
            this.document = document;
        }

        /// <summary>
        /// The number of items.
        /// </summary>
        public int Count
        {
            get
            {
                int count = 0;
                lock (LicenseCollection.Instance)
                {
                    PdfArray.Check(SafeNativeMethods.PdfArrayGetCount(this.item, ref count), "PdfArrayGetCount");
                }
                return count;
            }
        }

        /// <summary>
        /// The item at a position as it is stored, so an indirect item is a PdfReference.
        /// </summary>
        public PdfItem this[int index]
        {
            get
            {
                IntPtr value = IntPtr.Zero;
                lock (LicenseCollection.Instance)
                {
                    PdfArray.Check(SafeNativeMethods.PdfArrayGetItem(this.item, index, ref value), "PdfArrayGetItem");
                }
                return PdfItem.CreatePdfItem(value, this.document);
            }
        }

        public IEnumerator<PdfItem> GetEnumerator()
        {
            int count = this.Count;
            for (int i = 0; i < count; i++)
            {
                yield return this[i];
            }
        }

        private static void Check(NativeError nativeError, string call)
        {
            if (nativeError != NativeError.Success)
            {
                throw new InvalidOperationException(Properties.Resources.FrameworkError + " " + call + " == " + nativeError.ToString());
            }
        }
    }
}
