using System;
using System.IO;
using DordeRo.Converters.Plumbing;
using DordeRo.Converters.Interop;
using DordeRo.Plumbing;
using DordeRo.Configuration;
using DordeRo.Interop;

namespace DordeRo.Converters
{
    /// <summary>
    /// See <see cref="PdfToOfficeDocumentConverter"/> for details of inherited methods.
    /// </summary>
    public class PdfToTextConverter : PdfToOfficeDocumentConverter
    {
        /// <summary>
        /// Makes a new instance of a <see cref="DordeRo.Converters.PdfToTextConverter"/> object.
        /// </summary>
        /// <remarks>
        /// Requires a Solid PDF to Word Converter, Converter Tools or PDF Free license.
        /// </remarks>
        /// <exception cref="DordeRo.Plumbing.LicenseNotFoundException">Requires a Solid PDF to Word Converter, Converter Tools or PDF Free license.</exception>
        public PdfToTextConverter()
            : base(LicensePermissions.PdfToWord | LicensePermissions.PdfTools | LicensePermissions.PdfFree)
        {
            // Option calls hold the LicenseCollection.Instance lock, as the other native calls
            // here do, so calls into the native converter are serialized across threads.
            NativeError ne;

            lock (LicenseCollection.Instance)
            {
                ne = SafeNativeMethods.PdfConverterSetOption(this.converter, "//ToolOptions/ProgramOptions/ConvertMode", 0);
                if (ne != NativeError.Success)
                {
                    throw new InvalidOperationException(DordeRo.Properties.Resources.FrameworkError + " PdfConverterSetOption(" + this.converter.ToString() +
                            ",\"//ToolOptions/ProgramOptions/ConvertMode\", 0) == " + ne.ToString());
                }
            }

            // PdfConverterGetOption fills a ref object, so the value is boxed first and converted
            // back with Convert.ToInt32. The native setting replaces the field default of 100.
            object val = this.lineLength;
            ne = SafeNativeMethods.PdfConverterGetOption(this.converter, "//ToolOptions/ExtractText/LineLength", ref val);
            if (ne != NativeError.Success)
            {
                throw new InvalidOperationException(DordeRo.Properties.Resources.FrameworkError + " PdfConverterGetOption(" + this.converter.ToString() +
                        ",\"//ToolOptions/ExtractText/LineLength\", 0) == " + ne.ToString());
            }
            this.lineLength = System.Convert.ToInt32(val);
        }

        /// <summary>
        /// Default that is used only until the constructor overwrites it with the native
        /// converter's line length.
        /// </summary>
        int lineLength = 100;

        /// <summary>
        /// Gets and sets the line length option in the generated text file.
        /// </summary>
        public int LineLength
        {
            get
            {
                return lineLength;
            }
            // No range check is done here. The value reaches the native converter only when
            // Convert runs.
            set
            {
                lineLength = value;
            }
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
                return "txt";
            }
        }

        /// <summary>
        /// Performs the actual text extraction. Because of the type of work done, and the size of the frameworks involved,
        /// this process uses a lot of system resources, and memory in particular - it a prime candidate for running in
        /// a separate process to the main application thread.
        /// </summary>
        public override void Convert()
        {
            // All options are pushed immediately before base.Convert inside one lock. A LineLength
            // set after construction therefore takes effect, and no other thread can change
            // options between setting them and converting.
            NativeError ne;
            // The text target, with the FormatingMode that goes with it.
            int format = (int)WordDocumentType.Txt;

            lock (LicenseCollection.Instance)
            {
                ne = SafeNativeMethods.PdfConverterSetOption(this.converter, "//ToolOptions/ProgramOptions/TargetFormat", format);
                if (ne != NativeError.Success)
                {
                    throw new InvalidOperationException(DordeRo.Properties.Resources.FrameworkError + " PdfConverterSetOption(" + this.converter.ToString() +
                            ",\"//ToolOptions/ProgramOptions/TargetFormat\", " + format.ToString() + ") == " + ne.ToString());
                }

                format = (int)ReconstructionMode.Plaintext;
                ne = SafeNativeMethods.PdfConverterSetOption(this.converter, "//ToolOptions/FilterOptions/FormatingMode", format);
                if (ne != NativeError.Success)
                {
                    throw new InvalidOperationException(DordeRo.Properties.Resources.FrameworkError + " PdfConverterSetOption(" + this.converter.ToString() +
                            ",\"//ToolOptions/FilterOptions/FormatingMode\", " + format.ToString() + ") == " + ne.ToString());
                }

                ne = SafeNativeMethods.PdfConverterSetOption(this.converter, "//ToolOptions/ExtractText/LineLength", this.lineLength);
                if (ne != NativeError.Success)
                {
                    throw new InvalidOperationException(DordeRo.Properties.Resources.FrameworkError + " PdfConverterSetOption(" + this.converter.ToString() +
                            ",\"//ToolOptions/ExtractText/LineLength\", " + this.lineLength.ToString() +
                            ") == " + ne.ToString());
                }

                base.Convert();
            }
        }

        /// <summary>
        /// Without an OutputDirectory the result goes to a unique temp file and is recorded as
        /// temporary. Otherwise it is named after the source: "C:\in\report.pdf" with
        /// OutputDirectory "D:\out" gives "D:\out\report.txt".
        /// </summary>
        internal override IConversionResult DoConversion(string source)
        {
            string outputFile = Utilities.CreateUniqueTempFileName(OutputFileExtension);
            bool deleteOutput = true;

            if (!String.IsNullOrEmpty(this.OutputDirectory))
            {
                outputFile = this.OutputDirectory + "\\" + Path.GetFileNameWithoutExtension(source)
                                + "." + this.OutputFileExtension;
                deleteOutput = false;
            }

            // With SignalError, an existing output file makes the call throw before the
            // native converter runs, rather than producing a failed result.
            if (this.overwriteMode == ExistingOutputFileMode.SignalError && File.Exists(outputFile))
            {
                throw new InvalidOperationException(DordeRo.Properties.Resources.FileAlreadyExists);
            }

            // The native call reports one status per input file. Only one file is passed, so index
            // 0 is the only status.
            uint[] results = new uint[1];
            ConversionStatus cs = ConversionStatus.Success;

            lock (LicenseCollection.Instance)
            {
                string[] inputFiles = new string[] { source };
                string[] outputFiles = new string[] { outputFile };
                NativeError ne = UnsafeNativeMethods.PdfConverterConvert(this.converter, 1U, inputFiles, outputFiles, ref results);
                if (ne != NativeError.Success)
                {
                    throw new InvalidOperationException(DordeRo.Properties.Resources.FrameworkError + " PdfConverterConvert(" + this.converter.ToString() +
                                    ", 1, " + inputFiles + ", " + outputFiles + ", " + results.ToString() + ") == " + ne.ToString());
                }
            }
            // A failure of the native call itself throws above. A per-file failure instead comes
            // back here as a non-Success status, and the output file is added to the result only
            // on Success.
            cs = (ConversionStatus)results[0];
            IConversionResult cr = new ConversionResult(source, cs);
            if (cs == ConversionStatus.Success)
            {
                cr.AddResult(outputFile, deleteOutput);
            }
            return cr;
        }
    }
}
