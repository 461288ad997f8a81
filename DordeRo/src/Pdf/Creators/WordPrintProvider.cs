using System;
using DordeRo.Interop;
using DordeRo.Pdf.Creators.Interop;

namespace DordeRo.Pdf.Creators
{
    /// <summary>
    /// A print provider for Word documents: the engine has Word print them to the PDF creator.
    /// </summary>
    public class WordPrintProvider
    {
        /// <summary>
        /// Pipe-delimited so a lookup can match "|.doc|" exactly without matching a longer
        /// extension.
        /// </summary>
        internal static string supportedExtensions = "|.doc|.docx|.rtf|";

        /// <summary>
        /// Creates a new instance of WordPrintProvider.
        /// </summary>
        public WordPrintProvider()
        {
        }

        /// <summary>
        /// Returns a string of supported extensions, enclosed in vertical pipe characters.
        /// </summary>
        public virtual string SupportedExtensions
        {
            get { return supportedExtensions; }
        }

        /// <summary>
        /// Creates the engine's print provider for a file.
        /// </summary>
        /// <param name="strFileName">The file to print.</param>
        /// <param name="pPrintProvider">The engine's handle of the print provider.</param>
        public virtual NativeError CreatePrintProvider(string strFileName, ref IntPtr pPrintProvider)
        {
            lock (LicenseCollection.Instance)
            {
                return SafeNativeMethods.PDFCreatorCreateMSWordPrintProviderFromFile(strFileName, ref pPrintProvider);
            }
        }
    }
}
