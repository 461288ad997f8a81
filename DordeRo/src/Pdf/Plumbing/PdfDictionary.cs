using System;
using System.Xml;
using DordeRo.Interop;
using DordeRo.Pdf.Interop;

namespace DordeRo.Pdf.Plumbing
{
    /// <summary>
    /// A PDF dictionary: its entries are read by key or by position.
    /// </summary>
    public class PdfDictionary : PdfItem
    {
        /// <summary>For internal use.</summary>
        internal PdfDictionary()
        {
        }

        /// <summary>
        /// The value of an entry as it is stored, so an indirect value is a PdfReference (see
        /// PdfItem.GetIndirectionItem). A missing key throws InvalidOperationException.
        /// </summary>
        public PdfItem this[string key]
        {
            get
            {
                return this.GetDictionaryValue(key);
            }
        }

        /// <summary>
        /// The number of entries.
        /// </summary>
        public int Count
        {
            get
            {
                int count = 0;
                lock (LicenseCollection.Instance)
                {
                    this.Check(SafeNativeMethods.PdfDictionaryGetCount(this.item, ref count), "PdfDictionaryGetCount");
                }
                return count;
            }
        }

        /// <summary>
        /// True when the dictionary has an entry with this key.
        /// </summary>
        public bool ContainsKey(string key)
        {
            bool contains = false;
            lock (LicenseCollection.Instance)
            {
                this.Check(SafeNativeMethods.PdfDictionaryContainsKey(this.item, key, ref contains), "PdfDictionaryContainsKey");
            }
            return contains;
        }

        /// <summary>
        /// The value of the Type entry, for example "Pages", or an empty string without one.
        /// </summary>
        public string Type
        {
            get
            {
                return this.GetNameValue("Type");
            }
        }

        /// <summary>
        /// The value of a name entry, or an empty string when the entry is missing or not a name.
        /// </summary>
        internal string GetNameValue(string key)
        {
            if (!this.ContainsKey(key))
            {
                return String.Empty;
            }
            PdfName name = PdfItem.GetIndirectionItem(this[key]) as PdfName;
            return name == null ? String.Empty : name.Value;
        }

        /// <summary>
        /// The key of the entry at position i, 0-based.
        /// </summary>
        internal string GetDictionaryKey(int i)
        {
            IntPtr key = IntPtr.Zero;
            lock (LicenseCollection.Instance)
            {
                this.Check(SafeNativeMethods.PdfDictionaryGetKey(this.item, i, ref key), "PdfDictionaryGetKey");
            }
            return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(key);
        }

        /// <summary>
        /// The value of the entry at position i, 0-based.
        /// </summary>
        internal virtual PdfItem GetDictionaryValue(int i)
        {
            IntPtr value = IntPtr.Zero;
            lock (LicenseCollection.Instance)
            {
                this.Check(SafeNativeMethods.PdfDictionaryGetValueByIndex(this.item, i, ref value), "PdfDictionaryGetValueByIndex");
            }
            return PdfItem.CreatePdfItem(value, this.document);
        }

        internal virtual PdfItem GetDictionaryValue(string key)
        {
            return this.GetDictionaryValue(key, null);
        }

        /// <summary>
        /// The value of an entry, a dictionary made as the class that forceType names (see
        /// PdfItem.CreatePdfItem).
        /// </summary>
        internal PdfItem GetDictionaryValue(string key, string forceType)
        {
            IntPtr value = IntPtr.Zero;
            lock (LicenseCollection.Instance)
            {
                this.Check(SafeNativeMethods.PdfDictionaryGetValue(this.item, key, ref value), "PdfDictionaryGetValue(" + key + ")");
            }
            return PdfItem.CreatePdfItem(value, this.document, forceType);
        }

        private void Check(NativeError nativeError, string call)
        {
            if (nativeError != NativeError.Success)
            {
                throw new InvalidOperationException(Properties.Resources.FrameworkError + " " + call + " == " + nativeError.ToString());
            }
        }

        /// <summary>
        /// Writes the dictionary as an element with its Type.
        /// </summary>
        internal virtual void Emit(XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("Dictionary");
            xmlWriter.WriteAttributeString("Type", this.Type);
            xmlWriter.WriteEndElement();
        }
    }
}
