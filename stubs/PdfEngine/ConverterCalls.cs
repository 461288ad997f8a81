// Stand-in for the native PDF engine (see PdfEngine.cs): the entry points for converters that
// DordeRo.Converters calls. The create call's handshake is checked (PdfEngine.CheckCreate); the
// conversion work is not done here yet, so those calls answer NativeError.Failed.
using System;
using DordeRo.Interop;

namespace DordeRo.Converters.Interop
{
    internal static class SafeNativeMethods
    {
        internal static NativeError PdfConverterCreate(ref IntPtr pConverter, int pValue, int pCheck)
        {
            NativeError lResult = PdfEngine.CheckCreate(pValue, pCheck);
            if (lResult != NativeError.Success)
            {
                return lResult;
            }
            return NativeError.Failed;
        }

        internal static NativeError PdfConverterFree(IntPtr pConverter) { return NativeError.Failed; }

        /// <param name="pOption">An XPath into the option tree, for example "//ToolOptions/ExtractText/LineLength".</param>
        internal static NativeError PdfConverterSetOption(IntPtr pConverter, string pOption, int pValue) { return NativeError.Failed; }

        internal static NativeError PdfConverterGetOption(IntPtr pConverter, string pOption, ref object pValue) { return NativeError.Failed; }

        internal static NativeError PdfConverterIsWordInstalled(IntPtr pConverter, ref bool pInstalled) { return NativeError.Failed; }
    }

    internal static class UnsafeNativeMethods
    {
        /// <param name="pResults">One ConversionStatus a file.</param>
        internal static NativeError PdfConverterConvert(IntPtr pConverter, uint pCount, string[] pSources,
            string[] pDestinations, ref uint[] pResults) { return NativeError.Failed; }

        /// <param name="pOutputFolders">One folder a file; the pages go to "&lt;name&gt;_page&lt;N&gt;.&lt;ext&gt;".</param>
        /// <param name="pImageType">The ImageDocumentType, passed twice by PdfToImageConverter.</param>
        /// <param name="pResults">One ConversionStatus a file.</param>
        internal static NativeError PdfConverterExtractImages(IntPtr pConverter, uint pCount, string[] pSources,
            string[] pOutputFolders, int pImageType, int pImageFormat, ref uint[] pResults) { return NativeError.Failed; }
    }
}
