// Stand-in for the native PDF engine (see PdfEngine.cs): the print provider entry points that
// DordeRo.Pdf.Creators calls. The engine's Word print provider has Word print a file to the PDF
// creator. It refuses when Word is not installed (CynoLio.Word) or the file does not exist; else
// it only records the file it is to print, kept in PdfEngine's handle table, as nothing here prints.
using System;
using System.IO;
using DordeRo.Interop;

namespace DordeRo.Pdf.Creators.Interop
{
    internal static class SafeNativeMethods
    {
        internal static NativeError PDFCreatorCreateMSWordPrintProviderFromFile(string pFileName, ref IntPtr pPrintProvider)
        {
            if (string.IsNullOrEmpty(CynoLio.Word) || !File.Exists(pFileName))
            {
                return NativeError.Failed;
            }
            pPrintProvider = PdfEngine.AddObject(pFileName);
            return NativeError.Success;
        }
    }
}
