using System;
using System.Collections.ObjectModel;
using System.IO;
using DordeRo.Converters.Interop;
using DordeRo.Interop;
using DordeRo.Plumbing;
using DordeRo.Properties;

namespace DordeRo.Converters.Plumbing
{
    /// <summary>
    /// What a converter does when an output file it is to write exists already.
    /// </summary>
    public enum ExistingOutputFileMode
    {
        /// <summary>The existing file is overwritten.</summary>
        Overwrite,
        /// <summary>The conversion throws InvalidOperationException (FileAlreadyExists).</summary>
        SignalError
    }

    /// <summary>
    /// The base of the converters. It holds the engine's converter, the source files and the
    /// results of the last Convert, one result a source file.
    /// </summary>
    public abstract class ZenveZaPdf : IDisposable
    {
        /// <summary>
        /// The engine's handle of the converter.
        /// </summary>
        internal IntPtr converter;

        internal ExistingOutputFileMode overwriteMode;

        private string outputDirectory;

        private Collection<string> sourceFiles = new Collection<string>();

        private Collection<IConversionResult> results = new Collection<IConversionResult>();

        /// <summary>
        /// Creates the engine's converter.
        /// </summary>
        /// <param name="permissions">The products, any one of which permits this converter.</param>
        /// <exception cref="LicenseNotFoundException">No license permits one of them; thrown before any engine call.</exception>
        internal ZenveZaPdf(LicensePermissions permissions)
        {
            if (!LicenseCollection.Instance.Allows(permissions))
            {
                throw new LicenseNotFoundException(Resources.LicenseViolation);
            }

            lock (LicenseCollection.Instance)
            {
                // The create call takes a value and its handshake, as PdfDocument's does.
                int a = new Random().Next();
                NativeError result = SafeNativeMethods.PdfConverterCreate(ref this.converter, a, Utilities.QuizEgo(a));
                if (result != NativeError.Success)
                {
                    throw new InvalidOperationException(Resources.FrameworkError + " PdfConverterCreate == " + result.ToString());
                }
            }
        }

        /// <summary>
        /// The folder the output files are written to. Without one, each output goes to a
        /// temporary file or folder that its result deletes on Dispose.
        /// </summary>
        public string OutputDirectory
        {
            get
            {
                return this.outputDirectory;
            }
            set
            {
                this.outputDirectory = value;
            }
        }

        /// <summary>
        /// What Convert does when an output file exists already.
        /// </summary>
        public ExistingOutputFileMode OverwriteMode
        {
            get
            {
                return this.overwriteMode;
            }
            set
            {
                this.overwriteMode = value;
            }
        }

        /// <summary>
        /// The files Convert converts, in order.
        /// </summary>
        public Collection<string> SourceFiles
        {
            get
            {
                return this.sourceFiles;
            }
        }

        /// <summary>
        /// The results of the last Convert, one a source file in the order of SourceFiles.
        /// </summary>
        public ReadOnlyCollection<IConversionResult> Results
        {
            get
            {
                return new ReadOnlyCollection<IConversionResult>(this.results);
            }
        }

        /// <summary>
        /// The extension of the source files, without its dot.
        /// </summary>
        internal abstract string SourceFileExtension { get; }

        /// <summary>
        /// The extension of the output files, without its dot.
        /// </summary>
        internal abstract string OutputFileExtension { get; }

        /// <summary>
        /// Converts each source file. No source files, or a source file that does not exist,
        /// throws before anything is converted.
        /// </summary>
        public virtual void Convert()
        {
            if (this.sourceFiles.Count == 0)
            {
                throw new InvalidOperationException(Resources.SourceFilesNotDefined);
            }

            foreach (string source in this.sourceFiles)
            {
                if (!File.Exists(source))
                {
                    throw new FileNotFoundException(Resources.SourceFileNotFound, source);
                }
            }

            // A new list, so the results of an earlier Convert stay with whoever holds them.
            this.results = new Collection<IConversionResult>();
            foreach (string source in this.sourceFiles)
            {
                this.results.Add(this.DoConversion(source));
            }
        }

        /// <summary>
        /// Converts one source file.
        /// </summary>
        /// <returns>A Results object</returns>
        internal abstract IConversionResult DoConversion(string source);

        /// <summary>
        /// Frees the engine's converter. The results stay.
        /// </summary>
        public void Dispose()
        {
            if (this.converter != IntPtr.Zero)
            {
                lock (LicenseCollection.Instance)
                {
                    SafeNativeMethods.PdfConverterFree(this.converter);
                }
                this.converter = IntPtr.Zero;
            }
        }
    }
}
