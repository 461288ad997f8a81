using System;
using System.IO;
using DordeRo.Interop;
using DordeRo.Properties;

namespace DordeRo.Plumbing
{
    /// <summary>
    /// The document-level properties of a paged document.
    /// </summary>
    public interface ICatalog
    {
        /// <summary>The number of the current page, 1-based.</summary>
        int CurrentPage { get; }

        /// <summary>The pages of the document.</summary>
        IPagesCollection Pages { get; }
    }

    /// <summary>
    /// The pages of a document.
    /// </summary>
    public interface IPagesCollection
    {
        /// <summary>The number of pages.</summary>
        int PageCount { get; }
    }

    /// <summary>
    /// A document of the native engine, loaded from a file or a stream. The derived document
    /// creates, opens, saves and closes its native object; this class keeps the path and the state
    /// and turns a failed native call into an exception.
    /// </summary>
    public abstract class Document : IDisposable
    {
        private string path;
        private IntPtr nativeDocument;
        private bool isLoaded;
        private bool dirty;
        private bool closed;

        /// <summary>
        /// The temporary copy of a stream source, deleted on Dispose.
        /// </summary>
        private string streamCopy;

        /// <summary>
        /// A document with no path yet: set Path before Open.
        /// </summary>
        protected Document()
        {
        }

        /// <param name="path">Path to the file.</param>
        protected Document(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// The stream is copied to a temporary file at once, so the caller may close it before Open.
        /// </summary>
        /// <param name="stream">The stream that the document is stored within, read from its position.</param>
        protected Document(Stream stream)
        {
            if (stream == null || !stream.CanRead)
            {
                throw new ArgumentException(Resources.BadStream, "stream");
            }

            this.streamCopy = Utilities.CreateUniqueTempFileName(this.Extension.TrimStart('.'));
            using (FileStream file = File.Create(this.streamCopy))
            {
                stream.CopyTo(file);
            }
            this.path = this.streamCopy;
        }

        /// <summary>
        /// The file the document is loaded from and saved to.
        /// </summary>
        public string Path
        {
            get
            {
                return this.path;
            }
            set
            {
                this.path = value;
            }
        }

        /// <summary>
        /// True between a successful Open and Close.
        /// </summary>
        public bool IsLoaded
        {
            get
            {
                return this.isLoaded;
            }
        }

        /// <summary>
        /// True when the document has changed since it was opened or saved.
        /// </summary>
        protected internal bool Dirty
        {
            get
            {
                return this.dirty;
            }
            set
            {
                this.dirty = value;
            }
        }

        /// <summary>
        /// The native engine's handle of the document, IntPtr.Zero when none is open.
        /// </summary>
        internal IntPtr NativeDocument
        {
            get
            {
                return this.nativeDocument;
            }
        }

        /// <summary>
        /// The document-level properties.
        /// </summary>
        public abstract ICatalog Catalog { get; }

        /// <summary>
        /// The file extension of the document type, with its dot.
        /// </summary>
        protected abstract string Extension { get; }

        /// <summary>
        /// Internal use only.
        /// </summary>
        public abstract NativeError CreateNativeObject(ref IntPtr document);

        /// <summary>
        /// Internal use only.
        /// </summary>
        public abstract NativeError OpenNativeObject();

        /// <summary>
        /// Internal use only.
        /// </summary>
        public abstract NativeError SaveNativeObject();

        /// <summary>
        /// Internal use only.
        /// </summary>
        public abstract NativeError SaveOptimizedNativeObject();

        /// <summary>
        /// Internal use only.
        /// </summary>
        public abstract NativeError CloseNativeObject();

        /// <summary>
        /// Creates the native document and loads Path into it.
        /// </summary>
        public void Open()
        {
            if (this.isLoaded)
            {
                throw new InvalidOperationException(Resources.DocumentAlreadyOpen);
            }

            if (this.closed)
            {
                throw new InvalidOperationException(Resources.DontUseNativeDocumentAfterClose);
            }

            NativeError result = this.CreateNativeObject(ref this.nativeDocument);
            if (result == NativeError.Success)
            {
                result = this.OpenNativeObject();
                if (result != NativeError.Success)
                {
                    this.CloseNativeObject();
                }
            }

            if (result != NativeError.Success)
            {
                this.nativeDocument = IntPtr.Zero;
                throw new InvalidOperationException(Resources.FrameworkError + " Open(" + this.path + ") == " + result.ToString());
            }

            this.isLoaded = true;
            this.dirty = false;
        }

        /// <summary>
        /// Saves the changes over Path.
        /// </summary>
        public void Save()
        {
            this.CheckSave();
            this.CheckSaved(this.SaveNativeObject());
        }

        /// <summary>
        /// Saves the changes over Path, with the file optimized by the engine.
        /// </summary>
        public void SaveOptimized()
        {
            this.CheckSave();
            this.CheckSaved(this.SaveOptimizedNativeObject());
        }

        private void CheckSave()
        {
            if (!this.isLoaded)
            {
                throw new InvalidOperationException(Resources.DocumentMustBeOpen);
            }
        }

        private void CheckSaved(NativeError result)
        {
            if (result != NativeError.Success)
            {
                throw new InvalidOperationException(Resources.FrameworkError + " Save(" + this.path + ") == " + result.ToString());
            }
        }

        /// <summary>
        /// Closes the native document, which cannot be opened again. Closing a document that is not
        /// open does nothing.
        /// </summary>
        public void Close()
        {
            if (this.isLoaded)
            {
                this.CloseNativeObject();
                this.nativeDocument = IntPtr.Zero;
                this.isLoaded = false;
                this.dirty = false;
                this.closed = true;
            }
        }

        /// <summary>
        /// Closes the document and deletes the temporary copy of a stream source.
        /// </summary>
        public void Dispose()
        {
            this.Close();
            if (this.streamCopy != null)
            {
                File.Delete(this.streamCopy);
                this.streamCopy = null;
            }
        }
    }
}
