using System;
using System.Collections.ObjectModel;
using System.IO;

namespace DordeRo.Converters.Plumbing
{
    /// <summary>
    /// The engine's status of the conversion of one file.
    /// </summary>
    public enum ConversionStatus
    {
        /// <summary>The file was converted.</summary>
        Success = 0,
        /// <summary>The source could not be read as a PDF, or the output not written.</summary>
        Failed = 1,
        /// <summary>The engine does not make the asked output format.</summary>
        UnsupportedFormat = 2
    }

    /// <summary>
    /// The result of converting one source file: its status and output files. Dispose deletes the
    /// outputs that were written to temporary files and folders.
    /// </summary>
    public interface IConversionResult : IDisposable
    {
        /// <summary>The source file.</summary>
        string Source { get; }

        /// <summary>The engine's status of the conversion.</summary>
        ConversionStatus Status { get; }

        /// <summary>The output files, in the order they were added.</summary>
        ReadOnlyCollection<string> OutputFiles { get; }

        /// <summary>Adds an output file; a temporary one is deleted on Dispose.</summary>
        void AddResult(string path, bool temporary);

        /// <summary>Adds a temporary folder, deleted with its content on Dispose.</summary>
        void AddTemporaryFolder(string folder);
    }

    /// <summary>
    /// See <see cref="IConversionResult"/>.
    /// </summary>
    public class ConversionResult : IConversionResult
    {
        private string source;
        private ConversionStatus status;
        private Collection<string> outputFiles = new Collection<string>();
        private Collection<string> temporaryFiles = new Collection<string>();
        private Collection<string> temporaryFolders = new Collection<string>();

        public ConversionResult(string source, ConversionStatus status)
        {
            this.source = source;
            this.status = status;
        }

        public string Source
        {
            get
            {
                return this.source;
            }
        }

        public ConversionStatus Status
        {
            get
            {
                return this.status;
            }
            internal set
            {
                this.status = value;
            }
        }

        public ReadOnlyCollection<string> OutputFiles
        {
            get
            {
                return new ReadOnlyCollection<string>(this.outputFiles);
            }
        }

        public void AddResult(string path, bool temporary)
        {
            this.outputFiles.Add(path);
            if (temporary)
            {
                this.temporaryFiles.Add(path);
            }
        }

        public void AddTemporaryFolder(string folder)
        {
            this.temporaryFolders.Add(folder);
        }

        public void Dispose()
        {
            foreach (string file in this.temporaryFiles)
            {
                File.Delete(file);
            }
            this.temporaryFiles.Clear();

            foreach (string folder in this.temporaryFolders)
            {
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
            }
            this.temporaryFolders.Clear();
        }
    }
}
