// Stand-in for the native PDF engine (see PdfEngine.cs): the print provider entry points that
// DordeRo.Pdf.Creators calls. The engine's Word print provider has Word print a file to the PDF
// creator; Word cannot be had here, so the print provider only records the file it is to print,
// kept in PdfEngine's handle table.
using System;
using DordeRo.Interop;

namespace DordeRo.Pdf.Creators.Interop
{
    /// <summary>
    /// A print provider of the engine: the file it is to print.
    /// </summary>
    internal sealed class EnginePrintProvider
    {
        internal EnginePrintProvider(string pFileName)
        {
            FileName = pFileName;
        }

        internal string FileName { get; private set; }
    }

    internal static class SafeNativeMethods
    {
        internal static NativeError PDFCreatorCreateMSWordPrintProviderFromFile(string pFileName, ref IntPtr pPrintProvider)
        {
            pPrintProvider = PdfEngine.AddObject(new EnginePrintProvider(pFileName));
            return NativeError.Success;
        }
    }
}
