// Stand-in for the native PDF engine (see PdfEngine.cs): the print provider entry points that
// DordeRo.Pdf.Creators calls. The print work is not done here yet, so they answer NativeError.Failed.
using System;
using DordeRo.Interop;

namespace DordeRo.Pdf.Creators.Interop
{
    internal static class SafeNativeMethods
    {
        internal static NativeError PDFCreatorCreateMSWordPrintProviderFromFile(string pFileName, ref IntPtr pPrintProvider) { return NativeError.Failed; }
    }
}
