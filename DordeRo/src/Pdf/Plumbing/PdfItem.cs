using System;
using DordeRo.Interop;
using DordeRo.Pdf.Interop;

namespace DordeRo.Pdf.Plumbing
{
    /// <summary>
    /// An item of a PDF document: the engine's handle of the item and of the document it belongs
    /// to. The specialized items (PdfName, PdfNumber, PdfString, PdfArray, PdfDictionary, PdfObject,
    /// PdfReference) read their value through the engine.
    /// </summary>
    public class PdfItem
    {
        // The engine's item type codes, as PdfItemGetType gives them.
        internal const int NullType = 0;
        internal const int BooleanType = 1;
        internal const int NumberType = 2;
        internal const int StringType = 3;
        internal const int NameType = 4;
        internal const int ArrayType = 5;
        internal const int DictionaryType = 6;
        internal const int StreamType = 7;
        internal const int ReferenceType = 9;

        /// <summary>For internal use. The engine's handle of the item.</summary>
        internal IntPtr item;

        /// <summary>For internal use. The engine's handle of the document.</summary>
        internal IntPtr document;

        /// <summary>For internal use.</summary>
        internal PdfItem()
        {
        }

        /// <summary>
        /// Wraps an engine item in the class of its type.
        /// </summary>
        internal static PdfItem CreatePdfItem(IntPtr item, IntPtr document)
        {
            return PdfItem.CreatePdfItem(item, document, null);
        }

        /// <summary>
        /// Wraps an engine item in the class of its type. A dictionary (or stream) becomes the class
        /// that forceType names ("Pages", "Page", "OutlineItem" or "Action"), else the one its own
        /// Type entry names, else a PdfDictionary; an action whose S is URI becomes a
        /// PdfUriDictionary. Null and boolean items stay plain PdfItems.
        /// </summary>
        internal static PdfItem CreatePdfItem(IntPtr item, IntPtr document, string forceType)
        {
            int type = NullType;
            lock (LicenseCollection.Instance)
            {
                NativeError nativeError = SafeNativeMethods.PdfItemGetType(item, ref type);
                if (nativeError != NativeError.Success)
                {
                    throw new InvalidOperationException(Properties.Resources.FrameworkError + " PdfItemGetType == " + nativeError.ToString());
                }
            }

            PdfItem pdfItem;
            switch (type)
            {
                case NumberType:
                    pdfItem = new PdfNumber();
                    break;
                case StringType:
                    pdfItem = new PdfString();
                    break;
                case NameType:
                    pdfItem = new PdfName();
                    break;
                case ArrayType:
                    pdfItem = new PdfArray();
                    break;
                case DictionaryType:
                case StreamType:
                    pdfItem = PdfItem.CreateDictionary(item, document, forceType);
                    break;
                case ReferenceType:
                    pdfItem = new PdfReference();
                    break;
                default:
                    pdfItem = new PdfItem();
                    break;
            }
            pdfItem.item = item;
            pdfItem.document = document;
            return pdfItem;
        }

        private static PdfDictionary CreateDictionary(IntPtr item, IntPtr document, string forceType)
        {
            PdfDictionary dictionary = new PdfDictionary();
            dictionary.item = item;
            dictionary.document = document;

            switch (forceType ?? dictionary.Type)
            {
                case "Pages":
                    return new PdfPages();
                case "Page":
                    return new PdfPage();
                case "OutlineItem":
                    return new PdfOutlineItem();
                case "Action":
                    if (dictionary.GetNameValue("S") == "URI")
                    {
                        return new PdfUriDictionary();
                    }
                    return new PdfAction();
                default:
                    return dictionary;
            }
        }

        /// <summary>
        /// Follows an indirect object or a reference to the item it holds; any other item is
        /// returned as it is.
        /// </summary>
        /// <param name="item">The item, or null.</param>
        public static PdfItem GetIndirectionItem(PdfItem item)
        {
            return PdfItem.GetIndirectionItem(item, null);
        }

        /// <summary>
        /// Follows an indirect object or a reference to the item it holds, made as the class that
        /// forceType names (see CreatePdfItem); any other item is returned as it is.
        /// </summary>
        /// <param name="item">The item, or null.</param>
        /// <param name="forceType">The class a dictionary found at the end is made as, or null.</param>
        public static PdfItem GetIndirectionItem(PdfItem item, string forceType)
        {
            PdfObject pdfObject = item as PdfObject;
            while (pdfObject != null)
            {
                item = pdfObject.GetItem(forceType);
                pdfObject = item as PdfObject;
            }
            return item;
        }
    }
}
