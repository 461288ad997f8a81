using System;
using DordeRo;
using DordeRo.Interop;
using DordeRo.Plumbing;
using DordeRo.Pdf.Creators.Interop;

namespace DordeRo.Pdf.Creators {
#pragma warning disable 612, 618
    /// <summary>
    /// A print provider for WordPerfect documents.
    /// </summary>
    public class WordPerfectPrintProvider : WordPrintProvider {
        /// <summary>
        /// Pipe-delimited so a lookup can match "|.wpd|" exactly without matching a longer
        /// extension.
        /// </summary>
        internal static string wordPerfectExtensions = "|.wpd|";

        /// <summary>
        /// Creates a new instance of WordPerfectPrintProvider.
        /// </summary>
        public WordPerfectPrintProvider() {
            // Construction fails unless a Word installation is reported by the environment.
            if (string.IsNullOrEmpty(CynoLio.Word)) {
                throw new InvalidOperationException(Properties.Resources.NeedsWord);
            }
        }
        /// <summary>
        /// Returns a string of supported extensions, enclosed in vertical pipe characters.
        /// .wpd.
        /// </summary>
        public override string SupportedExtensions {
            get { return wordPerfectExtensions; }
        }

        public override NativeError CreatePrintProvider(string strFileName, ref IntPtr pPrintProvider) {
            // WordPerfect files are passed to the Word print provider, which performs the
            // conversion.
            return SafeNativeMethods.PDFCreatorCreateMSWordPrintProviderFromFile(strFileName, ref pPrintProvider);
        }
    }
#pragma warning restore 612, 618
}
