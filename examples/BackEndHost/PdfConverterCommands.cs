using System;
using DordeRo.Converters;
using DordeRo.Converters.Plumbing;
using DordeRo.Plumbing;

namespace BackEndHost
{
    internal static partial class Program
    {
        /// <summary>
        /// pdftext file.pdf outdir: writes the text of the PDF to outdir/&lt;name&gt;.txt.
        /// </summary>
        private static int PdfText(string[] pArgs)
        {
            if (pArgs.Length < 2)
            {
                Console.Error.WriteLine("usage: BackEndHost pdftext <file.pdf> <outdir>");
                return 2;
            }
            return RunConverter(new PdfToTextConverter(), pArgs);
        }

        /// <summary>
        /// pdfimages file.pdf outdir png|jpeg|bmp|gif|tiff: writes one image a page to
        /// outdir/&lt;name&gt;_page&lt;N&gt;.&lt;ext&gt;.
        /// </summary>
        private static int PdfImages(string[] pArgs)
        {
            if (pArgs.Length < 3)
            {
                Console.Error.WriteLine("usage: BackEndHost pdfimages <file.pdf> <outdir> <png|jpeg|bmp|gif|tiff>");
                return 2;
            }
            var lConverter = new PdfToImageConverter();
            lConverter.OutputType = (ImageDocumentType)Enum.Parse(typeof(ImageDocumentType), pArgs[2], true);
            return RunConverter(lConverter, pArgs);
        }

        /// <summary>
        /// pdfword file.pdf outdir: converts the PDF to a Word document, which needs a PdfToWord
        /// licence; under the free licence it shows the refusal.
        /// </summary>
        private static int PdfWord(string[] pArgs)
        {
            if (pArgs.Length < 2)
            {
                Console.Error.WriteLine("usage: BackEndHost pdfword <file.pdf> <outdir>");
                return 2;
            }
            PdfToWordConverter lConverter;
            try
            {
                lConverter = new PdfToWordConverter();
            }
            catch (LicenseNotFoundException lException)
            {
                Console.WriteLine("Refused: " + lException.Message);
                return 1;
            }
            return RunConverter(lConverter, pArgs);
        }

        /// <summary>
        /// Converts pArgs[0] into the folder pArgs[1] and prints each result's status and files.
        /// </summary>
        private static int RunConverter(ZenveZaPdf pConverter, string[] pArgs)
        {
            using (pConverter)
            {
                pConverter.OutputDirectory = pArgs[1];
                pConverter.SourceFiles.Add(pArgs[0]);
                pConverter.Convert();
                foreach (IConversionResult lResult in pConverter.Results)
                {
                    Console.WriteLine(lResult.Source + ": " + lResult.Status);
                    foreach (string lFile in lResult.OutputFiles)
                    {
                        Console.WriteLine("  " + lFile);
                    }
                }
                return pConverter.Results[0].Status == ConversionStatus.Success ? 0 : 1;
            }
        }
    }
}
