// Stand-in for the native PDF engine (see PdfEngine.cs): the entry points for converters that
// DordeRo.Converters calls. A converter is an option tree kept in PdfEngine's handle table: the
// XPaths the converters set, each element holding its value in a Value attribute. The work is
// handed on to served packages: PdfPig reads the text of a PDF for TargetFormat 2 (text), and
// Debian's pdftoppm (poppler-utils), run as a process, renders the pages as PNG, JPEG or TIFF
// images, which System.Drawing turns into BMP or GIF, formats pdftoppm does not write. The Word
// and HTML targets get the status UnsupportedFormat, since nothing served here rebuilds Word
// documents from a PDF; Word counts as installed as CynoLio.Word finds it.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using DordeRo.Converters.Plumbing;
using DordeRo.Interop;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;
using PigDocument = UglyToad.PdfPig.PdfDocument;

namespace DordeRo.Converters.Interop
{
    /// <summary>
    /// A converter of the engine: its option tree.
    /// </summary>
    internal sealed class EngineConverter
    {
        internal const string TargetFormat = "//ToolOptions/ProgramOptions/TargetFormat";

        internal const string LineLength = "//ToolOptions/ExtractText/LineLength";

        /// <summary>The TargetFormat code of text.</summary>
        internal const int TextTarget = 2;

        /// <summary>The options the converters set, with their defaults.</summary>
        private const string cDefaults =
            "<ToolOptions>" +
            "<ProgramOptions><ConvertMode Value='0'/><TargetFormat Value='0'/></ProgramOptions>" +
            "<FilterOptions><FormatingMode Value='0'/><ImagesProcessing Value='1'/><HeadersAndFooters Value='0'/>" +
            "<CharSpacing Value='1'/><DetectTables Value='1'/></FilterOptions>" +
            "<OCROptions><UseOCR Value='0'/><UseOCRforNSE Value='2'/></OCROptions>" +
            "<ExtractText><LineLength Value='80'/></ExtractText>" +
            "</ToolOptions>";

        private readonly XmlDocument m_Options = new XmlDocument();

        internal EngineConverter()
        {
            m_Options.LoadXml(cDefaults);
        }

        /// <summary>
        /// The Value attribute of an option, or null when the tree has no such option.
        /// </summary>
        internal XmlAttribute Option(string pPath)
        {
            XmlElement lElement = m_Options.SelectSingleNode(pPath) as XmlElement;
            return lElement == null ? null : lElement.GetAttributeNode("Value");
        }

        internal int Get(string pPath)
        {
            return int.Parse(Option(pPath).Value, CultureInfo.InvariantCulture);
        }
    }

    internal static class SafeNativeMethods
    {
        internal static NativeError PdfConverterCreate(ref IntPtr pConverter, int pValue, int pCheck)
        {
            NativeError lResult = PdfEngine.CheckCreate(pValue, pCheck);
            if (lResult != NativeError.Success)
            {
                return lResult;
            }
            pConverter = PdfEngine.AddObject(new EngineConverter());
            return NativeError.Success;
        }

        internal static NativeError PdfConverterFree(IntPtr pConverter)
        {
            return PdfEngine.GetObject<EngineConverter>(pConverter) != null && PdfEngine.RemoveObject(pConverter)
                ? NativeError.Success : NativeError.Failed;
        }

        /// <param name="pOption">An XPath into the option tree, for example "//ToolOptions/ExtractText/LineLength".</param>
        internal static NativeError PdfConverterSetOption(IntPtr pConverter, string pOption, int pValue)
        {
            EngineConverter lConverter = PdfEngine.GetObject<EngineConverter>(pConverter);
            XmlAttribute lOption = lConverter == null ? null : lConverter.Option(pOption);
            if (lOption == null)
            {
                return NativeError.Failed;
            }
            lOption.Value = pValue.ToString(CultureInfo.InvariantCulture);
            return NativeError.Success;
        }

        /// <param name="pValue">Set to the option's value, an int.</param>
        internal static NativeError PdfConverterGetOption(IntPtr pConverter, string pOption, ref object pValue)
        {
            EngineConverter lConverter = PdfEngine.GetObject<EngineConverter>(pConverter);
            if (lConverter == null || lConverter.Option(pOption) == null)
            {
                return NativeError.Failed;
            }
            pValue = lConverter.Get(pOption);
            return NativeError.Success;
        }

        internal static NativeError PdfConverterIsWordInstalled(IntPtr pConverter, ref bool pInstalled)
        {
            if (PdfEngine.GetObject<EngineConverter>(pConverter) == null)
            {
                return NativeError.Failed;
            }
            pInstalled = !string.IsNullOrEmpty(CynoLio.Word);
            return NativeError.Success;
        }
    }

    internal static class UnsafeNativeMethods
    {
        /// <summary>
        /// Converts each source to its destination in the TargetFormat; only text (2) is made here,
        /// wrapped at LineLength.
        /// </summary>
        /// <param name="pResults">One ConversionStatus a file.</param>
        internal static NativeError PdfConverterConvert(IntPtr pConverter, uint pCount, string[] pSources,
            string[] pDestinations, ref uint[] pResults)
        {
            EngineConverter lConverter = PdfEngine.GetObject<EngineConverter>(pConverter);
            if (lConverter == null)
            {
                return NativeError.Failed;
            }
            int lTarget = lConverter.Get(EngineConverter.TargetFormat);
            int lLineLength = lConverter.Get(EngineConverter.LineLength);
            if (pResults == null || pResults.Length < pCount)
            {
                pResults = new uint[pCount];
            }
            for (int i = 0; i < pCount; i++)
            {
                ConversionStatus lStatus = lTarget == EngineConverter.TextTarget
                    ? WriteText(pSources[i], pDestinations[i], lLineLength) : ConversionStatus.UnsupportedFormat;
                pResults[i] = (uint)lStatus;
            }
            return NativeError.Success;
        }

        /// <param name="pOutputFolders">One folder a file; the pages go to "&lt;name&gt;_page&lt;N&gt;.&lt;ext&gt;".</param>
        /// <param name="pImageType">The ImageDocumentType, passed twice by PdfToImageConverter.</param>
        /// <param name="pImageFormat">The ImageDocumentType the pages are written in.</param>
        /// <param name="pResults">One ConversionStatus a file.</param>
        internal static NativeError PdfConverterExtractImages(IntPtr pConverter, uint pCount, string[] pSources,
            string[] pOutputFolders, int pImageType, int pImageFormat, ref uint[] pResults)
        {
            if (PdfEngine.GetObject<EngineConverter>(pConverter) == null)
            {
                return NativeError.Failed;
            }
            if (pResults == null || pResults.Length < pCount)
            {
                pResults = new uint[pCount];
            }
            for (int i = 0; i < pCount; i++)
            {
                pResults[i] = (uint)RenderPages(pSources[i], pOutputFolders[i], (ImageDocumentType)pImageFormat);
            }
            return NativeError.Success;
        }

        /// <summary>
        /// Writes the text of each page, in reading order, to the destination; a blank line parts
        /// the pages.
        /// </summary>
        private static ConversionStatus WriteText(string pSource, string pDestination, int pLineLength)
        {
            var lText = new StringBuilder();
            try
            {
                using (PigDocument lDocument = PigDocument.Open(pSource))
                {
                    foreach (Page lPage in lDocument.GetPages())
                    {
                        if (lPage.Number > 1)
                        {
                            lText.AppendLine();
                        }
                        foreach (string lLine in ContentOrderTextExtractor.GetText(lPage).Split('\n'))
                        {
                            AppendWrapped(lText, lLine.TrimEnd('\r'), pLineLength);
                        }
                    }
                }
                File.WriteAllText(pDestination, lText.ToString());
            }
            catch (Exception)
            {
                return ConversionStatus.Failed;
            }
            return ConversionStatus.Success;
        }

        /// <summary>
        /// Appends a line, broken at spaces into lines of at most pLength characters (a longer word
        /// is cut); a length below 1 does not wrap.
        /// </summary>
        private static void AppendWrapped(StringBuilder pText, string pLine, int pLength)
        {
            while (pLength > 0 && pLine.Length > pLength)
            {
                int lBreak = pLine.LastIndexOf(' ', pLength);
                int lCut = lBreak > 0 ? lBreak : pLength;
                pText.AppendLine(pLine.Substring(0, lCut).TrimEnd());
                pLine = pLine.Substring(lCut).TrimStart();
            }
            pText.AppendLine(pLine);
        }

        /// <summary>
        /// Renders each page to "&lt;folder&gt;/&lt;name&gt;_page&lt;N&gt;.&lt;ext&gt;".
        /// </summary>
        private static ConversionStatus RenderPages(string pSource, string pFolder, ImageDocumentType pType)
        {
            ImageFormat lConvertTo = pType == ImageDocumentType.Bmp ? ImageFormat.Bmp
                : pType == ImageDocumentType.Gif ? ImageFormat.Gif : null;
            string lDevice = pType == ImageDocumentType.Jpeg ? "jpeg" : pType == ImageDocumentType.Tiff ? "tiff"
                : pType == ImageDocumentType.Png || lConvertTo != null ? "png" : null;
            if (lDevice == null)
            {
                return ConversionStatus.UnsupportedFormat;
            }
            try
            {
                int lPages;
                using (PigDocument lDocument = PigDocument.Open(pSource))
                {
                    lPages = lDocument.NumberOfPages;
                }
                Directory.CreateDirectory(pFolder);
                string lName = Path.Combine(pFolder, Path.GetFileNameWithoutExtension(pSource) + "_page");
                for (int lPage = 1; lPage <= lPages; lPage++)
                {
                    if (lConvertTo == null)
                    {
                        RunPdftoppm(pSource, lPage, lDevice, lName + lPage);
                        continue;
                    }
                    // pdftoppm writes the PNG to the temporary folder, System.Drawing converts it.
                    string lPng = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                    RunPdftoppm(pSource, lPage, lDevice, lPng);
                    try
                    {
                        using (Image lImage = Image.FromFile(lPng + ".png"))
                        {
                            lImage.Save(lName + lPage + (pType == ImageDocumentType.Bmp ? ".bmp" : ".gif"), lConvertTo);
                        }
                    }
                    finally
                    {
                        File.Delete(lPng + ".png");
                    }
                }
            }
            catch (Exception)
            {
                return ConversionStatus.Failed;
            }
            return ConversionStatus.Success;
        }

        /// <summary>
        /// Runs pdftoppm on one page; it writes pPrefix plus the device's extension (.png, .jpg, .tif).
        /// </summary>
        private static void RunPdftoppm(string pSource, int pPage, string pDevice, string pPrefix)
        {
            var lStart = new ProcessStartInfo("pdftoppm", string.Format(CultureInfo.InvariantCulture,
                "-{0} -f {1} -l {1} -singlefile \"{2}\" \"{3}\"", pDevice, pPage, pSource, pPrefix))
            {
                UseShellExecute = false,
                RedirectStandardError = true
            };
            using (Process lProcess = Process.Start(lStart))
            {
                string lError = lProcess.StandardError.ReadToEnd();
                lProcess.WaitForExit();
                if (lProcess.ExitCode != 0)
                {
                    throw new IOException("pdftoppm: " + lError);
                }
            }
        }
    }
}
