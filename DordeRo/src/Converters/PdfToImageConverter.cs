using System;
using System.IO;
using DordeRo;
using DordeRo.Plumbing;
using DordeRo.Interop;
using DordeRo.Converters.Interop;
using DordeRo.Converters.Plumbing;

namespace DordeRo.Converters {
#pragma warning disable 612, 618
    /// <summary>Summary description for PdfToImageConverter.</summary>
    public class PdfToImageConverter : ZenveZaPdf {
        /// <summary> An indicator for the convert process to produce images in a given format</summary>
        /// <remarks>The output-file-extension is a variable in this convert because it can have</remarks>
        internal ImageDocumentType outputType;

        /// <summary>Public constructor</summary>
        /// <remarks>The underlying implementation needs a proper program element and will fail if this is not present.</remarks>
        /// <include file="PdfTools/../Include/ZenveZaPdfDocs.xml" path="//defines[@id='constructor']"/>
        public PdfToImageConverter() : base(
            LicensePermissions.PdfToWord |  // For PDF-to-Image we accept a 'PDF-To-Word' license for backward compatibility with Adobe Reader 8 or before
            LicensePermissions.PdfTools |   // We also may accept a 'PDF-Tools' license.
            LicensePermissions.PdfFree      // Free to use
            ) 
        {}

        /// <summary>Dispatch method for the image document type that is created after the conversion process</summary>
        /// <remarks>This is used directly as an parameter to the converter process.</remarks>
        public ImageDocumentType OutputType {
            get {
                return this.outputType;
            }
            set {
                this.outputType = value;
            }
        }

        /// <summary>Retreives the source file format</summary>
        /// <remarks>Value is 'pdf' that coresponds to the file-extension.</remarks>
        /// <value>A string containing 'pdf'</value>
        internal override string SourceFileExtension { get { return "pdf"; } }

        /// <summary>Retreives the output file format</summary>
        /// <remarks>Output is an image format depending on the <see cref="OutputType"/> property</remarks>
        /// <value>A string containing the output file format.</value>
        internal override string OutputFileExtension {
            get {
                switch (this.outputType) {
                    case ImageDocumentType.Bmp:  return "bmp";  // Uncompressed bitmap image format
                    case ImageDocumentType.Gif:  return "gif";  // Compressed gif image format
                    case ImageDocumentType.Jpeg: return "jpg";  // Compressed Jpeg image format
                    case ImageDocumentType.Png:  return "png";  // Compressed PNG image format
                    case ImageDocumentType.Tiff: return "tif";  // Compressed or uncompressed tiff image format, depending on which OCR digit is used
                    default:                     return "*";
                }
            }
        }

        #region Public methods

        /// <summary>Converts a PDF-file to a set of pictures</summary>
        /// <include file="PdfTools/../Include/ZenveZaPdfDocs.xml" path="//defines[@id='convert']"/>
        /// <remarks>No additional operations preformed</remarks>
        public override void Convert() {
            base.Convert();
        }

        /// <summary>
        /// A missing directory counts as usable; only an existing directory with files is rejected.
        /// </summary>
        private bool CheckOutDirectory(string output) {
            if (Directory.Exists(output)) {
                string[] files = Directory.GetFiles(output);
                if (files.Length > 0) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Extracts the pages of the source file as images.
        /// </summary>
        /// <param name="source">The PDF file to convert.</param>
        internal override IConversionResult DoConversion(string source) {
            UInt32[] convertStatus = new UInt32[1] { 0 };
            ConversionStatus status = ConversionStatus.Success;
            string tempdir = DordeRo.Plumbing.Utilities.CreateUniqueTempFileName("images");
            bool deleteOutput = true;

            ConversionResult result = new ConversionResult(source, status);

            if (!string.IsNullOrEmpty(this.OutputDirectory)) {
                // With overwriting not allowed, a non-empty output directory aborts before any
                // native work.
                if (overwriteMode == ExistingOutputFileMode.SignalError && !CheckOutDirectory(this.OutputDirectory)) {
                    throw new InvalidOperationException(Properties.Resources.FileAlreadyExists);
                }
                tempdir = this.OutputDirectory;
                // Files in a caller-supplied directory are kept; only files in the temporary
                // directory are marked for deletion.
                deleteOutput = false;
            }
            else if (!Directory.Exists(tempdir)) {
                Directory.CreateDirectory(tempdir);
                // The temporary folder is registered with the result so it can be removed with the
                // result.
                result.AddTemporaryFolder(tempdir);
            }

            NativeError nativeError;
            lock (LicenseCollection.Instance) {
                string[] sourceFile = { source };
                string[] outputDirectory = { tempdir };
                // The output type is passed twice as two separate native arguments.
                nativeError = UnsafeNativeMethods.PdfConverterExtractImages(this.converter, 1, sourceFile, outputDirectory, (int)this.outputType, (int)this.outputType, ref convertStatus);
                if (nativeError != NativeError.Success) {
                    throw new System.InvalidOperationException(Properties.Resources.FrameworkError + " PdfConverterExtractImages(" + this.converter.ToString() + ", 1, " + sourceFile + "," + outputDirectory + "," + this.outputType.ToString() + "," + this.outputType.ToString() + "," + convertStatus.ToString() + ") == " + nativeError.ToString());
                }
            }

            status = (ConversionStatus) convertStatus[0];
            result.Status = status;
            if (status == ConversionStatus.Success) {
                // Output files are found by name pattern, e.g. "report.pdf" matches
                // "report_page*.*".
                string pictures = Path.GetFileNameWithoutExtension(source) + "_page*.*";
                foreach (string pict in Directory.GetFiles(tempdir, pictures)) {
                    result.AddResult(pict, deleteOutput);
                }
            }
            return result;
        }
        #endregion
    }
#pragma warning restore 612, 618
}
