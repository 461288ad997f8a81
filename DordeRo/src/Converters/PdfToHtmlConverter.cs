/*
 * Converts a PDF into an HTML file through a native converter. Convert first sets the converter's
 * target format option to the HTML type and then calls the base Convert. DoConversion picks a
 * destination path, checks the overwrite rule, and runs the native converter on that single file.
 * It then turns the native status into a ConversionResult. Every native call here runs while
 * holding the lock on the shared LicenseCollection instance.
 */
namespace DordeRo.Converters
{
    using System;
    using System.IO;
    using System.Threading;
    using DordeRo.Converters.Interop;
    using DordeRo.Converters.Plumbing;
    using DordeRo.Interop;
    using DordeRo.Plumbing;
    using DordeRo.Properties;

    /// <summary>Converts a PDF into an HTML file.</summary>
    /// <include file="docs/CommonDoc.xml" path="docs/Converters/InstanceMethod[@name=&quot;Converters&quot;]/*"/>
    public class PdfToHtmlConverter : PdfToOfficeDocumentConverter
    {
        /// <summary>
        /// Creates a PDF to HTML converter object.
        /// </summary>
        public PdfToHtmlConverter()
            : base(LicensePermissions.PdfToWord)
        {
        }

        internal override string SourceFileExtension
        {
            get
            {
                return "pdf";
            }
        }

        internal override string OutputFileExtension
        {
            get
            {
                return "htm";
            }
        }

        /// <summary>
        /// Determines what conversion is needed, and completes if possible.
        /// </summary>
        /// <returns>A Results object</returns>
        /// <param name="source">Source file.</param>
        internal override IConversionResult DoConversion(string source)
        {
            // One-element buffer that the native call fills with this file's status code; it is
            // read only after the lock is released.
            uint[] converterResult = new uint[] { 0 };
            ConversionStatus status = ConversionStatus.Success;
            bool deleteFileOnDestruction = true;
            // By default the output goes to a unique temp .htm file, which the result deletes on
            // destruction.
            string destination = Utilities.CreateUniqueTempFileName(OutputFileExtension);
            if (!String.IsNullOrEmpty(OutputDirectory))
            {
                // For example, source "C:\in\report.pdf" with OutputDirectory "D:\out" gives
                // "D:\out\report.htm", and that file is kept.
                destination = OutputDirectory + "\\" + Path.GetFileNameWithoutExtension(source) + "." + OutputFileExtension;
                deleteFileOnDestruction = false;
            }

            // Only SignalError mode rejects an existing file; in other modes the native converter
            // may write over it.
            if ((overwriteMode == ExistingOutputFileMode.SignalError) && (File.Exists(destination)))
            {
                throw new InvalidOperationException(Resources.FileAlreadyExists);
            }

            LicenseCollection instance;

            Monitor.Enter(instance = LicenseCollection.Instance);
            try
            {
                string[] sources = new string[] { source };
                string[] destinations = new string[] { destination };

                // The native converter takes parallel source and destination arrays plus a count,
                // so a count of 1 pairs one source with one destination.
                var result = UnsafeNativeMethods.PdfConverterConvert(converter, 1, sources, destinations, ref converterResult);
                if (result != NativeError.Success)
                {
                    throw new InvalidOperationException(Resources.FrameworkError
                            + " PdfToHtmlConverter(" + converter.ToString() + ", 1,"
                            + sources + "," + destinations + "," + converterResult.ToString()
                            + ") == " + result.ToString());
                }
            }
            finally
            {
                Monitor.Exit(instance); 
            }

            // The native status code is cast directly to ConversionStatus.
            status = (ConversionStatus)((int)converterResult[0]);

            IConversionResult results = new ConversionResult(source, status);
            if (status == ConversionStatus.Success)
            {
                // The output is added only on success, so a failed conversion reports no
                // destination file.
                results.AddResult(destination, deleteFileOnDestruction);
            }

            return results;
        }

        /// <summary>
        /// Converts the PDF to HTML.
        /// </summary>
        public override void Convert()
        {
            LicenseCollection instance;

            // The lock spans both the option change and base.Convert, so no other holder of this
            // lock can touch the converter between the two calls.
            Monitor.Enter(instance = LicenseCollection.Instance);
            try
            {
                var result = NativeError.Success;

                const int pdfToHtmlType = 5;
                // This option must be set before base.Convert runs; if it fails, the method throws
                // and no conversion starts.
                result = SafeNativeMethods.PdfConverterSetOption(converter,
                    "//ToolOptions/ProgramOptions/TargetFormat", pdfToHtmlType);
                if (result != NativeError.Success)
                {
                    throw new InvalidOperationException(Resources.FrameworkError
                        + " PdfConverterSetOption(" + converter.ToString()
                        + ", \"//ToolOptions/ProgramOptions/TargetFormat\","
                        + pdfToHtmlType.ToString() + ") == " + result.ToString());
                }

                base.Convert();
            }
            finally
            {
                Monitor.Exit(instance);
            }
        }
    }
}
