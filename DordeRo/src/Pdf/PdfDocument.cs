using System;
using System.Xml;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using DordeRo;
using DordeRo.Pdf.Plumbing;
using DordeRo.Interop;
using DordeRo.Pdf.Interop;
using DordeRo.Plumbing;
using DordeRo.Properties;

namespace DordeRo.Pdf
{
    /// <summary>
    /// A PDF Document is what you get when you Load an AdobePDF file. You can get at the
    /// information in the Trailer, as well as make changes to the file. This is the interface
    /// to the Adobe Portable Document Format and in addition to viewing you can save permissions
    /// and encryption value. There is direct access to all the pages of the document.
    /// </summary>
    /// <include file="docs/CommonDoc.xml" path="docs/Pdf/InstanceMethod[@name=&quot;Pdf&quot;]/*"/>
    /// <seealso cref="DordeRo.Pdf.Page.Contents"/>
    /// <seealso cref="DordeRo.Pdf.Plumbing.PdfDictionary"/>
    /// <seealso cref="DordeRo.Pdf.Plumbing.PdfItem"/>
    public class PdfDocument
        : Document
    {
        private string ownerPassword;
        private string userPassword;
        private AuthenticationModeType authenicationMode;
        private EncryptionAlgorithm algorithm;
        private AccessPermissions permissions;
        private Catalog catalog;
        private Info info;


        /// <summary>
        /// This is an empty PDF Document object.
        /// </summary>
        public PdfDocument()
            : base()
        {
        }

        /// <summary>
        /// This is an PDF Document with the specified path.
        /// </summary>
        /// <param name="path">Path to the PDF file.</param>
        public PdfDocument(string path)
            : base(path)
        {
        }

        /// <summary>
        /// This is an PDF Document with the specified path.
        /// </summary>
        /// <param name="path">Path to the PDF file.</param>
        /// <param name="ownerPassword">Provided to open an encrypted PDF.</param>
        public PdfDocument(string path, string ownerPassword)
            : base(path)
        {
            // The document is not loaded yet here, so the setter stores the password without
            // marking the document dirty.
            this.OwnerPassword = ownerPassword;
        }

        /// <summary>
        /// This is an PDF Document with the specified stream.
        /// </summary>
        /// <param name="stream">The stream that the document is stored within.</param>
        public PdfDocument(Stream stream)
            : base(stream)
        {
        }


        /// <summary>
        /// Flags the document as changed for consideration for a save.
        /// </summary>
        public AccessPermissions Permissions
        {
            get
            {
                return permissions;
            }
            set 
            {
                // Dirty is set only when the value changes, so assigning the same value again does
                // not force a save.
                if (permissions != value)
                {
                    Dirty = true;
                }

                permissions = value;
            }
        }

        /// <summary>
        /// Flags the document as changed for consideration for a save.
        /// </summary>
        public EncryptionAlgorithm EncryptionAlgorithm
        {
            get
            {
                return algorithm;
            }
            set 
            {
                if (algorithm != value)
                {
                    Dirty = true;
                }

                algorithm = value;
            }
        }

        /// <summary>
        /// The type of authentication available in this encrypted document.
        /// </summary>
        public AuthenticationModeType AuthenticationMode
        {
            get 
            {
                return authenicationMode;
            }
        }

        /// <summary>
        /// Flags the document as changed for consideration for a save.
        /// </summary>
        public string OwnerPassword
        {
            get
            {
                return ownerPassword;
            }

            set 
            {
                // The dirty flag is raised only after a load; before that the password is only the
                // one used to open the file.
                if (IsLoaded && (ownerPassword != value))
                {
                    Dirty = true;
                }

                ownerPassword = value;
            }
        }

        /// <summary>
        /// Flags the document as changed for consideration for a save.
        /// </summary>
        public string UserPassword
        {
            get
            {
                return userPassword;
            }
            set 
            {
                // The same rule as OwnerPassword: before loading, this is the password used to
                // open the file, so the document is not marked dirty.
                if (IsLoaded && (userPassword != value))
                {
                    Dirty = true;
                }

                userPassword = value;
            }
        }

        /// <summary>
        /// Indicates whether or not the document has been modified.
        /// </summary>
        public bool IsModified
        {
            get
            {
                return Dirty;
            }
        }

        /// <summary>
        /// Internal use only.
        /// </summary>
        /// <param name="document">Internal use only.</param>
        /// <returns>Internal result code.</returns>
        public override NativeError CreateNativeObject(
            ref IntPtr document)
        {
            LicenseCollection instance;

            Monitor.Enter(instance = LicenseCollection.Instance);
            try
            {
                // Seed the random number generator
                Random random = new Random();

                // Create two random numbers
                int a = random.Next();
                // The native create call takes a value and a second value derived from it by
                // Utilities.QuizEgo; both come from one random seed per call.
                int b = Utilities.QuizEgo(a);

                NativeError result = SafeNativeMethods.PdfDocumentCreate(ref document, a, b);
                return result;
            }
            finally
            {
                Monitor.Exit(instance);
            }
        }

        /// <summary>
        /// Internal use only.
        /// </summary>
        /// <returns>Internal result code.</returns>
        public override NativeError OpenNativeObject()
        {
            // The path memory is allocated before the lock is taken, and it is freed right after
            // PdfDocumentSetPath on every path through the code.
            IntPtr pathPtr = Marshal.StringToCoTaskMemUni(this.Path);

            LicenseCollection instance;

            Monitor.Enter(instance = LicenseCollection.Instance);
            try
            {
                NativeError result = SafeNativeMethods.PdfDocumentSetPath(NativeDocument, pathPtr);
                Marshal.FreeCoTaskMem(pathPtr);

                if (result != NativeError.Success)
                {
                    return result;
                }

                // An empty or null password is never passed to the native side; the user password
                // is set before the owner password, and both are set before the load.
                if (!string.IsNullOrEmpty(userPassword))
                {
                    IntPtr passwordPtr = Marshal.StringToCoTaskMemAnsi(userPassword);
                    result = SafeNativeMethods.PdfDocumentSetUserPassword(NativeDocument, passwordPtr);
                    Marshal.FreeCoTaskMem(passwordPtr);

                    if (result != NativeError.Success)
                    {
                        return result;
                    }
                }

                if (!string.IsNullOrEmpty(ownerPassword))
                {
                    IntPtr passwordPtr = Marshal.StringToCoTaskMemAnsi(ownerPassword);
                    result = SafeNativeMethods.PdfDocumentSetOwnerPassword(NativeDocument, passwordPtr);
                    Marshal.FreeCoTaskMem(passwordPtr);

                    if (result != NativeError.Success)
                    {
                        return result;
                    }
                }

                // The load uses the path and passwords set above, so those calls must come first.
                result = UnsafeNativeMethods.PdfDocumentLoad(NativeDocument);
                if (result != NativeError.Success)
                {
                    return result;
                }

                // After loading, the algorithm, permissions and authentication mode are read back
                // into the fields, so the property getters show the file's own settings without
                // raising Dirty.
                result = SafeNativeMethods.PdfDocumentGetPermissions(
                    NativeDocument, ref algorithm, ref permissions, ref authenicationMode);

                return result;
            }
            finally
            {
                Monitor.Exit(instance);
            }
        }

        /// <summary>
        /// Internal use only.
        /// </summary>
        /// <returns>Internal result code.</returns>
        public override NativeError SaveOptimizedNativeObject()
        {
            // The save writes to a unique temp file first and copies it over Path only on success,
            // so a failed save does not touch the original file.
            string destination = Utilities.CreateUniqueTempFileName("pdf");
            IntPtr destinationPtr = Marshal.StringToCoTaskMemUni(destination);

            LicenseCollection instance;

            Monitor.Enter(instance = LicenseCollection.Instance);
            try
            {
                // The native document's path now points at the temp file; later native saves use
                // that path until it is set again.
                NativeError result = SafeNativeMethods.PdfDocumentSetPath(this.NativeDocument, destinationPtr);
                Marshal.FreeCoTaskMem(destinationPtr);

                if (result != NativeError.Success)
                {
                    return result;
                }

                // Both passwords and the current algorithm and permissions are applied on every
                // save, so changes to these properties take effect at the next save.
                IntPtr ownerPasswordPointer = Marshal.StringToCoTaskMemAnsi(this.ownerPassword);
                IntPtr userPasswordPointer = Marshal.StringToCoTaskMemAnsi(this.userPassword);
                result = SafeNativeMethods.PdfDocumentSetPermissions(
                    this.NativeDocument, this.algorithm, ownerPasswordPointer, userPasswordPointer, this.permissions);
                
                Marshal.FreeCoTaskMem(ownerPasswordPointer);
                Marshal.FreeCoTaskMem(userPasswordPointer);

                if (result != NativeError.Success)
                {
                    return result;
                }

                // Save the document that we just loaded
                result = UnsafeNativeMethods.PdfOptimizedDocumentSave(NativeDocument);
                // Dirty is cleared only when the native save succeeds and the copy over Path does
                // not throw.
                if (NativeError.Success == result)
                {
                    // Copy the temp file to overwrite the original one
                    File.Copy(destination, Path, true);

                    // We just saved, so reset the dirty flag
                    Dirty = false;
                }

                return result;
            }
            finally 
            {
                Monitor.Exit(instance); 

                // Delete the temp file, if it exists
                if (File.Exists(destination))
                {
                    // The temp file is removed whether or not the save succeeded.
                    File.Delete(destination);
                }
            }
        }


        /// <summary>
        /// Internal use only.
        /// </summary>
        /// <returns>Internal result code.</returns>
        public override NativeError SaveNativeObject()
        {
            // This does the same as SaveOptimizedNativeObject but uses the plain native save:
            // write to a temp file, copy it over Path on success, then delete the temp file.
            string destination = Utilities.CreateUniqueTempFileName("pdf");
            IntPtr destinationPtr = Marshal.StringToCoTaskMemUni(destination);

            LicenseCollection instance;

            Monitor.Enter(instance = LicenseCollection.Instance);
            try
            {
                NativeError result = SafeNativeMethods.PdfDocumentSetPath(this.NativeDocument, destinationPtr);
                Marshal.FreeCoTaskMem(destinationPtr);

                if (result != NativeError.Success)
                {
                    return result;
                }

                IntPtr ownerPasswordPointer = Marshal.StringToCoTaskMemAnsi(this.ownerPassword);
                IntPtr userPasswordPointer = Marshal.StringToCoTaskMemAnsi(this.userPassword);
                result = SafeNativeMethods.PdfDocumentSetPermissions(
                    this.NativeDocument, this.algorithm, ownerPasswordPointer, userPasswordPointer, this.permissions);

                Marshal.FreeCoTaskMem(ownerPasswordPointer);
                Marshal.FreeCoTaskMem(userPasswordPointer);

                if (result != NativeError.Success)
                {
                    return result;
                }

                // Save the document that we just loaded
                result = UnsafeNativeMethods.PdfDocumentSave(NativeDocument);
                if (NativeError.Success == result)
                {
                    // Copy the temp file to overwrite the original one
                    File.Copy(destination, Path, true);

                    // We just saved, so reset the dirty flag
                    Dirty = false;
                }

                return result;
            }
            finally
            {
                Monitor.Exit(instance); 

                // Delete the temp file, if it exists
                if (File.Exists(destination))
                {
                    File.Delete(destination);
                }
            }
        }

        /// <summary>
        /// Internal use only.
        /// </summary>
        /// <returns>Internal result code.</returns>
        public override NativeError CloseNativeObject()
        {
            LicenseCollection instance;

            Monitor.Enter(instance = LicenseCollection.Instance);
            try
            {
                // The result of the native close is ignored, and this method always reports
                // success.
                SafeNativeMethods.PdfDocumentClose(NativeDocument);
            }
            finally
            {
                Monitor.Exit(instance);
            }

            return NativeError.Success;
        }


        /// <summary>
        /// This object represents the document level properties. Title and Author and Subject
        /// are here for the Adobe PDF and JPEG2000 File types.
        /// </summary>
        /// <include file="docs/CommonDoc.xml" path="docs/Pdf/Property[@name=&quot;Catalog&quot;]/*"/>
        override public DordeRo.Plumbing.ICatalog Catalog
        {
            get
            {
                // The wrapper is created on first access and then reused for the life of the
                // object.
                if (catalog == null)
                {
                    catalog = new Catalog(this);
                }

                return catalog;
            }
        }

        /// <summary>
        /// This object represents the Info properties. Author and Title... are some of
        /// the properties available here by default.
        /// </summary>
        /// <include file="docs/CommonDoc.xml" path="docs/Pdf/Property[@name=&quot;Info&quot;]/*"/>
        public Info Info
        {
            get
            {
                if (info == null)
                {
                    info = new Info(this);
                }

                return info;
            }
        }

        /// <summary>
        /// Obsolete - gets the Catalog dictionary.
        /// </summary>
        public PdfDictionary Trailer
        {
            get
            {
                // This returns the catalog (root) dictionary, not the file trailer, despite its
                // name.
                return this.CatalogDictionary;
            }
        }


        // CatalogDictionary
        /// <summary>
        /// Internal use only. Gets the catalog dictionary of the loaded PDF.
        /// </summary>
        internal PdfDictionary CatalogDictionary
        {
            get
            {
                PdfDictionary dictionary = null;

                // An unloaded document and a missing native handle throw different messages, so
                // the caller can tell them apart.
                if (!this.IsLoaded)
                {
                    throw new InvalidOperationException(Resources.DocumentMustBeOpen);
                }
                
                if (this.NativeDocument == IntPtr.Zero)
                {
                    throw new InvalidOperationException(Resources.UnknownFrameworkError);
                }

                LicenseCollection instance;

                Monitor.Enter(instance = LicenseCollection.Instance);
                try
                {
                    IntPtr trailer = IntPtr.Zero;
                    NativeError result = SafeNativeMethods.PdfDocumentGetRoot(NativeDocument, ref trailer);
                    switch (result)
                    {
                        case NativeError.Success:
                            {
                                PdfItem item = PdfItem.CreatePdfItem(trailer, NativeDocument);
                                // The root may be an indirect reference, so it is resolved before
                                // it is cast to a dictionary.
                                dictionary = (PdfDictionary)PdfItem.GetIndirectionItem(item);
                                break;
                            }
                        default:
                            {
                                throw new InvalidOperationException(Resources.UnknownFrameworkError);
                            }
                    }
                }
                finally 
                {
                    Monitor.Exit(instance); 
                }

                return dictionary;
            }
        }

        // InfoDictionary
        /// <summary>
        /// Internal use only. Gets the document info dictionary of the loaded PDF.
        /// </summary>
        internal PdfDictionary InfoDictionary
        {
            get
            {
                PdfDictionary dictionary = null;

                if (!this.IsLoaded)
                {
                    throw new InvalidOperationException(Resources.DocumentMustBeOpen);
                }

                if (this.NativeDocument == IntPtr.Zero)
                {
                    throw new InvalidOperationException(Resources.UnknownFrameworkError);
                }

                LicenseCollection instance;

                Monitor.Enter(instance = LicenseCollection.Instance);
                try
                {
                    IntPtr info = IntPtr.Zero;
                    NativeError result = SafeNativeMethods.PdfDocumentGetInfo(NativeDocument, ref info);
                    switch (result)
                    {
                        case NativeError.Success:
                            {
                                PdfItem item = PdfItem.CreatePdfItem(info, NativeDocument);
                                dictionary = (PdfDictionary)PdfItem.GetIndirectionItem(item);
                                break;
                            }
                        default:
                            {
                                throw new InvalidOperationException(Resources.UnknownFrameworkError);
                            }
                    }
                }
                finally
                {
                    Monitor.Exit(instance);
                }

                return dictionary;
            }
        }


        /// <summary>
        /// This operation converts all compressed document streams into their decoded form.
        /// This conversion is only in memory and you must save the PDF to maintain the
        /// changes you made.
        /// </summary>
        public void DecodeAllStreams()
        {
            // The license is checked before the document state, so an unlicensed caller gets
            // LicenseViolation even when nothing is loaded.
            if (!CynoLio.LicenseCollection.ToolsOk())
            {
                throw new InvalidOperationException(Resources.LicenseViolation);
            }

            if (!this.IsLoaded)
            {
                throw new InvalidOperationException(Resources.DocumentMustBeOpen);
            }

            NativeError result;

            LicenseCollection instance;

            Monitor.Enter(instance = LicenseCollection.Instance);
            try
            {
                result = SafeNativeMethods.PdfDocumentDecodeAllStreams(NativeDocument);
            }
            finally 
            {
                Monitor.Exit(instance); 
            }

            switch (result)
            {
                case NativeError.Success:
                    // Decoding changes the document only in memory, so it is marked dirty so that
                    // a save writes the decoded streams.
                    Dirty = true;
                    break;
                default:
                    {
                        throw new InvalidOperationException(Resources.UnknownFrameworkError);
                    }
            }
        }


        internal bool IsPdfLoaded
        {
            get
            {
                // This is true only when the document is marked loaded and still holds a native
                // handle.
                return (NativeDocument != IntPtr.Zero) && this.IsLoaded;
            }
        }

        /// <summary>
        /// Append another PDF to this one. The one with pages must be open, so that it's
        /// Document Handle is available to it.
        /// </summary>
        /// <param name="pdfDocumentToAppend">The path to A PDF  file.</param>
        public void Append(PdfDocument pdfDocumentToAppend)
        {
            if (!CynoLio.LicenseCollection.ToolsOk())
            {
                throw new InvalidOperationException(Resources.LicenseViolation);
            }

            if (pdfDocumentToAppend == null)
            {
                // A null argument throws ArgumentNullException here, before the load-state check
                // below.
                throw new ArgumentNullException("pdfDocumentToAppend", Resources.ArgumentNull);
            }

            if (!this.IsPdfLoaded || pdfDocumentToAppend == null || !pdfDocumentToAppend.IsPdfLoaded)
            {
                throw new InvalidOperationException(Resources.DocumentMustBeOpen);
            }

            NativeError result;

            LicenseCollection instance;

            Monitor.Enter(instance = LicenseCollection.Instance);
            try
            {
                // Both documents must be loaded; the pages of the appended document are added to
                // this one, which is then marked dirty.
                result = SafeNativeMethods.PdfDocumentAppend(NativeDocument, pdfDocumentToAppend.NativeDocument);
            }
            finally
            {
                Monitor.Exit(instance);
            }

            switch (result)
            {
                case NativeError.Success:
                    Dirty = true;
                    break;
                default:
                    {
                        throw new InvalidOperationException(Resources.UnknownFrameworkError);
                    }
            }
        }
     
        /// <summary>
        /// Internal use only.
        /// </summary>
        override protected string Extension
        {
            get
            {
                return ".pdf";
            }
        }

        /// <summary>
        /// Internal use only.
        /// </summary>
        /// <param name="xmlWriter">Internal use only.</param>
        /// <exclude/>
        internal void Emit(XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("PdfDocument");
            // The passwords are written into the XML as plain attribute values.
            xmlWriter.WriteAttributeString("OwnerPassword", this.OwnerPassword);
            xmlWriter.WriteAttributeString("UserPassword", this.UserPassword);
            xmlWriter.WriteAttributeString("EncryptionAlgorithm", this.EncryptionAlgorithm.ToString());
            ((Catalog)this.Catalog).Emit(xmlWriter);
            this.Info.Emit(xmlWriter);
            xmlWriter.WriteEndElement();
        }
    }
}
