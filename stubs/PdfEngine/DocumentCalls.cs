// Stand-in for the native PDF engine (see PdfEngine.cs): the entry points for documents and their
// items that DordeRo.Pdf calls. The work is handed on to PDFsharp: a document is read with
// PdfReader, for changes with the owner password, else read-only (the user password, or none); its
// object tree is handed out item by item as handles, each value as it is stored (a reference stays
// a reference); it is saved with the encryption, passwords and permissions that
// PdfDocumentSetPermissions gives, then read again from what was written, since PDFsharp writes a
// document only once. A call that fails answers NativeError.Failed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using DordeRo.Interop;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;
using Items = DordeRo.Pdf.Plumbing.PdfItem;
using Sharp = PdfSharp.Pdf;

namespace DordeRo.Pdf.Interop
{
    /// <summary>
    /// A document of the engine: where it is read from, its passwords, the PDFsharp document, and
    /// the item handles and strings handed out for it, which are freed when it is closed.
    /// </summary>
    internal sealed class EngineDocument
    {
        internal string Path;
        internal string UserPassword;
        internal string OwnerPassword;
        internal AuthenticationModeType AuthenticationMode;

        /// <summary>The file as last read or written.</summary>
        internal byte[] Data;

        internal Sharp.PdfDocument Pdf;

        internal readonly List<IntPtr> Items = new List<IntPtr>();

        internal readonly Dictionary<string, IntPtr> Strings = new Dictionary<string, IntPtr>();

        /// <summary>
        /// Reads the file for changes with the owner password (the user password when there is no
        /// owner password), else read-only with the user password.
        /// </summary>
        internal void Load(byte[] pData)
        {
            try
            {
                this.Pdf = PdfReader.Open(new MemoryStream(pData), this.OwnerPassword ?? this.UserPassword, PdfDocumentOpenMode.Modify);
                this.AuthenticationMode = this.Pdf.SecurityHandler.Elements.ContainsKey("/Filter")
                    ? AuthenticationModeType.Owner : AuthenticationModeType.None;
                // PDFsharp sets ModDate to the time it opens a file for changes; the file's own is
                // put back from a read-only copy, and Save sets it.
                string lModDate = PdfReader.Open(new MemoryStream(pData), this.OwnerPassword ?? this.UserPassword,
                    PdfDocumentOpenMode.ReadOnly).Info.Elements.GetString("/ModDate");
                if (lModDate.Length > 0)
                {
                    this.Pdf.Info.Elements.SetString("/ModDate", lModDate);
                }
                else
                {
                    this.Pdf.Info.Elements.Remove("/ModDate");
                }
            }
            catch (PdfReaderException)
            {
                this.Pdf = PdfReader.Open(new MemoryStream(pData), this.UserPassword ?? this.OwnerPassword, PdfDocumentOpenMode.ReadOnly);
                this.AuthenticationMode = AuthenticationModeType.User;
            }
            this.Data = pData;
        }

        /// <summary>
        /// A new handle for an item, with the dictionary (and key) or array (and index) it is stored in.
        /// </summary>
        internal IntPtr AddItem(Sharp.PdfItem pValue, Sharp.PdfItem pContainer, string pKey, int pIndex)
        {
            IntPtr lHandle = PdfEngine.AddObject(new EngineItem { Document = this, Value = pValue, Container = pContainer, Key = pKey, Index = pIndex });
            this.Items.Add(lHandle);
            return lHandle;
        }

        /// <summary>
        /// The text as an ANSI or a Unicode string that stays until the document is closed.
        /// </summary>
        internal IntPtr Text(string pText, bool pUnicode)
        {
            string lKey = (pUnicode ? "U" : "A") + pText;
            IntPtr lText;
            if (!this.Strings.TryGetValue(lKey, out lText))
            {
                lText = pUnicode ? Marshal.StringToCoTaskMemUni(pText) : Marshal.StringToCoTaskMemAnsi(pText);
                this.Strings.Add(lKey, lText);
            }
            return lText;
        }

        internal void Free()
        {
            foreach (IntPtr lItem in this.Items)
            {
                PdfEngine.RemoveObject(lItem);
            }
            foreach (IntPtr lText in this.Strings.Values)
            {
                Marshal.FreeCoTaskMem(lText);
            }
            this.Items.Clear();
            this.Strings.Clear();
            this.Pdf = null;
        }
    }

    /// <summary>
    /// An item of a document: the PDFsharp item, and the dictionary or array it is stored in, where
    /// a new value of a name or a number is put.
    /// </summary>
    internal sealed class EngineItem
    {
        internal EngineDocument Document;
        internal Sharp.PdfItem Value;
        internal Sharp.PdfItem Container;
        internal string Key;
        internal int Index;
    }

    internal static class SafeNativeMethods
    {
        internal static NativeError PdfDocumentCreate(ref IntPtr pDocument, int pValue, int pCheck)
        {
            NativeError lResult = PdfEngine.CheckCreate(pValue, pCheck);
            if (lResult != NativeError.Success)
            {
                return lResult;
            }
            pDocument = PdfEngine.AddObject(new EngineDocument());
            return NativeError.Success;
        }

        /// <param name="pPath">A Unicode string.</param>
        internal static NativeError PdfDocumentSetPath(IntPtr pDocument, IntPtr pPath)
        {
            EngineDocument lDocument = PdfEngine.GetObject<EngineDocument>(pDocument);
            if (lDocument == null || pPath == IntPtr.Zero)
            {
                return NativeError.Failed;
            }
            lDocument.Path = Marshal.PtrToStringUni(pPath);
            return NativeError.Success;
        }

        /// <param name="pPassword">An ANSI string.</param>
        internal static NativeError PdfDocumentSetUserPassword(IntPtr pDocument, IntPtr pPassword)
        {
            EngineDocument lDocument = PdfEngine.GetObject<EngineDocument>(pDocument);
            if (lDocument == null)
            {
                return NativeError.Failed;
            }
            lDocument.UserPassword = Marshal.PtrToStringAnsi(pPassword);
            return NativeError.Success;
        }

        /// <param name="pPassword">An ANSI string.</param>
        internal static NativeError PdfDocumentSetOwnerPassword(IntPtr pDocument, IntPtr pPassword)
        {
            EngineDocument lDocument = PdfEngine.GetObject<EngineDocument>(pDocument);
            if (lDocument == null)
            {
                return NativeError.Failed;
            }
            lDocument.OwnerPassword = Marshal.PtrToStringAnsi(pPassword);
            return NativeError.Success;
        }

        /// <summary>
        /// The encryption of the loaded file, its P entry's permission bits (all of them when it is
        /// not encrypted) and the password it was opened with.
        /// </summary>
        internal static NativeError PdfDocumentGetPermissions(IntPtr pDocument, ref EncryptionAlgorithm pAlgorithm,
            ref AccessPermissions pPermissions, ref AuthenticationModeType pAuthenticationMode)
        {
            EngineDocument lDocument = PdfEngine.GetObject<EngineDocument>(pDocument);
            if (lDocument == null || lDocument.Pdf == null)
            {
                return NativeError.Failed;
            }
            Sharp.PdfDictionary.DictionaryElements lEncrypt = lDocument.Pdf.SecurityHandler.Elements;
            pAuthenticationMode = lDocument.AuthenticationMode;
            if (!lEncrypt.ContainsKey("/Filter"))
            {
                pAlgorithm = EncryptionAlgorithm.None;
                pPermissions = AccessPermissions.All;
                return NativeError.Success;
            }
            pPermissions = (AccessPermissions)(lEncrypt.GetInteger("/P") & (int)AccessPermissions.All);
            switch (lEncrypt.GetInteger("/V"))
            {
                case 1:
                    pAlgorithm = EncryptionAlgorithm.Rc4With40Bits;
                    break;
                case 2:
                    pAlgorithm = lEncrypt.GetInteger("/Length") > 40 ? EncryptionAlgorithm.Rc4With128Bits : EncryptionAlgorithm.Rc4With40Bits;
                    break;
                case 4:
                    Sharp.PdfDictionary lFilters = lEncrypt.GetDictionary("/CF");
                    Sharp.PdfDictionary lFilter = lFilters == null ? null : lFilters.Elements.GetDictionary(lEncrypt.GetName("/StmF"));
                    pAlgorithm = lFilter != null && lFilter.Elements.GetName("/CFM") == "/AESV2"
                        ? EncryptionAlgorithm.AesWith128Bits : EncryptionAlgorithm.Rc4With128Bits;
                    break;
                case 5:
                    pAlgorithm = EncryptionAlgorithm.AesWith256Bits;
                    break;
                default:
                    return NativeError.Failed;
            }
            return NativeError.Success;
        }

        /// <summary>
        /// Sets what the next save writes; with an algorithm, at least one password is needed.
        /// </summary>
        /// <param name="pOwnerPassword">An ANSI string, IntPtr.Zero for none.</param>
        /// <param name="pUserPassword">An ANSI string, IntPtr.Zero for none.</param>
        internal static NativeError PdfDocumentSetPermissions(IntPtr pDocument, EncryptionAlgorithm pAlgorithm,
            IntPtr pOwnerPassword, IntPtr pUserPassword, AccessPermissions pPermissions)
        {
            EngineDocument lDocument = PdfEngine.GetObject<EngineDocument>(pDocument);
            if (lDocument == null || lDocument.Pdf == null)
            {
                return NativeError.Failed;
            }
            string lOwnerPassword = Marshal.PtrToStringAnsi(pOwnerPassword);
            string lUserPassword = Marshal.PtrToStringAnsi(pUserPassword);
            try
            {
                Sharp.Security.PdfStandardSecurityHandler lHandler = lDocument.Pdf.SecurityHandler;
                if (pAlgorithm == EncryptionAlgorithm.None)
                {
                    lHandler.SetEncryptionToNoneAndResetPasswords();
                }
                else
                {
                    lHandler.UserPassword = lUserPassword ?? "";
                    lHandler.OwnerPassword = lOwnerPassword ?? "";
                    switch (pAlgorithm)
                    {
                        case EncryptionAlgorithm.Rc4With40Bits:
                            lHandler.SetEncryptionToV1();
                            break;
                        case EncryptionAlgorithm.Rc4With128Bits:
                            lHandler.SetEncryptionToV2With128Bits();
                            break;
                        case EncryptionAlgorithm.AesWith128Bits:
                            lHandler.SetEncryptionToV4UsingAES(true);
                            break;
                        case EncryptionAlgorithm.AesWith256Bits:
                            lHandler.SetEncryptionToV5(true);
                            break;
                        default:
                            return NativeError.Failed;
                    }
                    // The bits that the standard reserves are set; PDFsharp sets bit 10 as PDF 2.0 asks.
                    lHandler.Elements.SetInteger("/P", unchecked((int)(0xFFFFF0C0u | (uint)(pPermissions & AccessPermissions.All))));
                }
            }
            catch (Exception)
            {
                return NativeError.Failed;
            }
            lDocument.OwnerPassword = lOwnerPassword;
            lDocument.UserPassword = lUserPassword;
            return NativeError.Success;
        }

        internal static NativeError PdfDocumentClose(IntPtr pDocument)
        {
            EngineDocument lDocument = PdfEngine.GetObject<EngineDocument>(pDocument);
            if (lDocument == null)
            {
                return NativeError.Failed;
            }
            lDocument.Free();
            PdfEngine.RemoveObject(pDocument);
            return NativeError.Success;
        }

        /// <summary>The catalog, as the trailer's Root holds it: a reference.</summary>
        internal static NativeError PdfDocumentGetRoot(IntPtr pDocument, ref IntPtr pRoot)
        {
            EngineDocument lDocument = PdfEngine.GetObject<EngineDocument>(pDocument);
            if (lDocument == null || lDocument.Pdf == null)
            {
                return NativeError.Failed;
            }
            Sharp.PdfObject lCatalog = lDocument.Pdf.Internals.Catalog;
            pRoot = lDocument.AddItem((Sharp.PdfItem)lCatalog.Reference ?? lCatalog, null, null, 0);
            return NativeError.Success;
        }

        /// <summary>The document information dictionary, as the trailer's Info holds it: a reference.</summary>
        internal static NativeError PdfDocumentGetInfo(IntPtr pDocument, ref IntPtr pInfo)
        {
            EngineDocument lDocument = PdfEngine.GetObject<EngineDocument>(pDocument);
            if (lDocument == null || lDocument.Pdf == null)
            {
                return NativeError.Failed;
            }
            try
            {
                Sharp.PdfObject lInfo = lDocument.Pdf.Info;
                pInfo = lDocument.AddItem((Sharp.PdfItem)lInfo.Reference ?? lInfo, null, null, 0);
            }
            catch (Exception)
            {
                return NativeError.Failed;
            }
            return NativeError.Success;
        }

        /// <summary>Replaces every stream that PDFsharp can decode by its decoded bytes.</summary>
        internal static NativeError PdfDocumentDecodeAllStreams(IntPtr pDocument)
        {
            EngineDocument lDocument = PdfEngine.GetObject<EngineDocument>(pDocument);
            if (lDocument == null || lDocument.Pdf == null)
            {
                return NativeError.Failed;
            }
            try
            {
                foreach (Sharp.PdfDictionary lStream in lDocument.Pdf.Internals.GetAllObjects().OfType<Sharp.PdfDictionary>())
                {
                    if (lStream.Stream != null)
                    {
                        lStream.Stream.TryUnfilter();
                    }
                }
            }
            catch (Exception)
            {
                return NativeError.Failed;
            }
            return NativeError.Success;
        }

        /// <summary>Adds the pages of the other document, read again for import, at the end.</summary>
        internal static NativeError PdfDocumentAppend(IntPtr pDocument, IntPtr pDocumentToAppend)
        {
            EngineDocument lDocument = PdfEngine.GetObject<EngineDocument>(pDocument);
            EngineDocument lOther = PdfEngine.GetObject<EngineDocument>(pDocumentToAppend);
            if (lDocument == null || lDocument.Pdf == null || lOther == null || lOther.Data == null)
            {
                return NativeError.Failed;
            }
            try
            {
                Sharp.PdfDocument lImport = PdfReader.Open(new MemoryStream(lOther.Data),
                    lOther.OwnerPassword ?? lOther.UserPassword, PdfDocumentOpenMode.Import);
                foreach (Sharp.PdfPage lPage in lImport.Pages)
                {
                    lDocument.Pdf.AddPage(lPage);
                }
            }
            catch (Exception)
            {
                return NativeError.Failed;
            }
            return NativeError.Success;
        }

        /// <param name="pType">One of the type codes of PdfItem (PdfItem.NumberType and so on).</param>
        internal static NativeError PdfItemGetType(IntPtr pItem, ref int pType)
        {
            EngineItem lItem = PdfEngine.GetObject<EngineItem>(pItem);
            if (lItem == null)
            {
                return NativeError.Failed;
            }
            Sharp.PdfItem lValue = lItem.Value;
            Sharp.PdfDictionary lDictionary = lValue as Sharp.PdfDictionary;
            if (lValue is PdfReference)
            {
                pType = Items.ReferenceType;
            }
            else if (lValue is Sharp.PdfNumber || lValue is Sharp.PdfNumberObject)
            {
                pType = Items.NumberType;
            }
            else if (lValue is Sharp.PdfString || lValue is Sharp.PdfStringObject || lValue is Sharp.PdfDate)
            {
                pType = Items.StringType;
            }
            else if (lValue is Sharp.PdfName || lValue is Sharp.PdfNameObject)
            {
                pType = Items.NameType;
            }
            else if (lValue is Sharp.PdfArray)
            {
                pType = Items.ArrayType;
            }
            else if (lDictionary != null)
            {
                pType = lDictionary.Stream != null ? Items.StreamType : Items.DictionaryType;
            }
            else if (lValue is Sharp.PdfBoolean || lValue is Sharp.PdfBooleanObject)
            {
                pType = Items.BooleanType;
            }
            else
            {
                pType = Items.NullType;
            }
            return NativeError.Success;
        }

        /// <param name="pValue">An ANSI string, without the '/'.</param>
        internal static NativeError PdfNameGetValue(IntPtr pItem, ref IntPtr pValue)
        {
            EngineItem lItem = PdfEngine.GetObject<EngineItem>(pItem);
            string lName = lItem == null ? null
                : lItem.Value is Sharp.PdfName ? ((Sharp.PdfName)lItem.Value).Value
                : lItem.Value is Sharp.PdfNameObject ? ((Sharp.PdfNameObject)lItem.Value).Value : null;
            if (lName == null)
            {
                return NativeError.Failed;
            }
            pValue = lItem.Document.Text(lName.TrimStart('/'), false);
            return NativeError.Success;
        }

        internal static NativeError PdfNameSetValue(IntPtr pItem, string pValue)
        {
            EngineItem lItem = PdfEngine.GetObject<EngineItem>(pItem);
            if (lItem == null || !(lItem.Value is Sharp.PdfName) || pValue == null)
            {
                return NativeError.Failed;
            }
            return Replace(lItem, new Sharp.PdfName("/" + pValue));
        }

        internal static NativeError PdfNumberGetValue(IntPtr pItem, ref double pValue)
        {
            EngineItem lItem = PdfEngine.GetObject<EngineItem>(pItem);
            Sharp.PdfItem lValue = lItem == null ? null : lItem.Value;
            if (lValue is Sharp.PdfNumber)
            {
                pValue = Convert.ToDouble(lValue, CultureInfo.InvariantCulture);
            }
            else if (lValue is Sharp.PdfIntegerObject)
            {
                pValue = ((Sharp.PdfIntegerObject)lValue).Value;
            }
            else if (lValue is Sharp.PdfLongIntegerObject)
            {
                pValue = ((Sharp.PdfLongIntegerObject)lValue).Value;
            }
            else if (lValue is Sharp.PdfRealObject)
            {
                pValue = ((Sharp.PdfRealObject)lValue).Value;
            }
            else
            {
                return NativeError.Failed;
            }
            return NativeError.Success;
        }

        /// <summary>A whole value is stored as an integer, any other as a real.</summary>
        internal static NativeError PdfNumberSetValue(IntPtr pItem, double pValue)
        {
            EngineItem lItem = PdfEngine.GetObject<EngineItem>(pItem);
            if (lItem == null || !(lItem.Value is Sharp.PdfNumber))
            {
                return NativeError.Failed;
            }
            bool lWhole = pValue == Math.Floor(pValue) && Math.Abs(pValue) <= int.MaxValue;
            return Replace(lItem, lWhole ? (Sharp.PdfItem)new Sharp.PdfInteger((int)pValue) : new Sharp.PdfReal(pValue));
        }

        /// <summary>Puts a new value where the item is stored. Failed for an item stored in neither a dictionary nor an array.</summary>
        private static NativeError Replace(EngineItem pItem, Sharp.PdfItem pValue)
        {
            try
            {
                if (pItem.Container is Sharp.PdfDictionary)
                {
                    ((Sharp.PdfDictionary)pItem.Container).Elements[pItem.Key] = pValue;
                }
                else if (pItem.Container is Sharp.PdfArray)
                {
                    ((Sharp.PdfArray)pItem.Container).Elements[pItem.Index] = pValue;
                }
                else
                {
                    return NativeError.Failed;
                }
            }
            catch (Exception)
            {
                return NativeError.Failed;
            }
            pItem.Value = pValue;
            return NativeError.Success;
        }

        /// <param name="pValue">A Unicode string.</param>
        internal static NativeError PdfStringGetValue(IntPtr pItem, ref IntPtr pValue)
        {
            EngineItem lItem = PdfEngine.GetObject<EngineItem>(pItem);
            string lText = lItem == null ? null
                : lItem.Value is Sharp.PdfString ? ((Sharp.PdfString)lItem.Value).Value
                : lItem.Value is Sharp.PdfStringObject ? ((Sharp.PdfStringObject)lItem.Value).Value
                : lItem.Value is Sharp.PdfDate ? lItem.Value.ToString() : null;
            if (lText == null)
            {
                return NativeError.Failed;
            }
            pValue = lItem.Document.Text(lText, true);
            return NativeError.Success;
        }

        /// <summary>For an indirect object or a reference: the (referred) object's number.</summary>
        internal static NativeError PdfObjectGetObjectID(IntPtr pItem, ref int pValue)
        {
            EngineItem lItem = PdfEngine.GetObject<EngineItem>(pItem);
            PdfReference lReference = lItem == null ? null : GetReference(lItem.Value);
            if (lReference == null)
            {
                return NativeError.Failed;
            }
            pValue = lReference.ObjectNumber;
            return NativeError.Success;
        }

        internal static NativeError PdfObjectGetGenerationID(IntPtr pItem, ref int pValue)
        {
            EngineItem lItem = PdfEngine.GetObject<EngineItem>(pItem);
            PdfReference lReference = lItem == null ? null : GetReference(lItem.Value);
            if (lReference == null)
            {
                return NativeError.Failed;
            }
            pValue = lReference.GenerationNumber;
            return NativeError.Success;
        }

        /// <summary>For an indirect object or a reference: the item the (referred) object holds.</summary>
        internal static NativeError PdfObjectGetItem(IntPtr pItem, ref IntPtr pValue)
        {
            EngineItem lItem = PdfEngine.GetObject<EngineItem>(pItem);
            PdfReference lReference = lItem == null ? null : GetReference(lItem.Value);
            if (lReference == null || lReference.Value == null)
            {
                return NativeError.Failed;
            }
            pValue = lItem.Document.AddItem(lReference.Value, null, null, 0);
            return NativeError.Success;
        }

        /// <summary>A reference itself, or the reference of an indirect object; null for any other item.</summary>
        private static PdfReference GetReference(Sharp.PdfItem pValue)
        {
            Sharp.PdfObject lObject = pValue as Sharp.PdfObject;
            return pValue as PdfReference ?? (lObject != null && lObject.IsIndirect ? lObject.Reference : null);
        }

        internal static NativeError PdfArrayGetCount(IntPtr pItem, ref int pCount)
        {
            EngineItem lItem = PdfEngine.GetObject<EngineItem>(pItem);
            Sharp.PdfArray lArray = lItem == null ? null : lItem.Value as Sharp.PdfArray;
            if (lArray == null)
            {
                return NativeError.Failed;
            }
            pCount = lArray.Elements.Count;
            return NativeError.Success;
        }

        /// <summary>The item at a position, 0-based, as it is stored (a reference stays a reference).</summary>
        internal static NativeError PdfArrayGetItem(IntPtr pItem, int pIndex, ref IntPtr pValue)
        {
            EngineItem lItem = PdfEngine.GetObject<EngineItem>(pItem);
            Sharp.PdfArray lArray = lItem == null ? null : lItem.Value as Sharp.PdfArray;
            if (lArray == null || pIndex < 0 || pIndex >= lArray.Elements.Count)
            {
                return NativeError.Failed;
            }
            pValue = lItem.Document.AddItem(lArray.Elements[pIndex], lArray, null, pIndex);
            return NativeError.Success;
        }

        internal static NativeError PdfDictionaryGetCount(IntPtr pItem, ref int pCount)
        {
            Sharp.PdfDictionary lDictionary = GetDictionary(pItem);
            if (lDictionary == null)
            {
                return NativeError.Failed;
            }
            pCount = lDictionary.Elements.Count;
            return NativeError.Success;
        }

        internal static NativeError PdfDictionaryContainsKey(IntPtr pItem, string pKey, ref bool pContains)
        {
            Sharp.PdfDictionary lDictionary = GetDictionary(pItem);
            if (lDictionary == null || pKey == null)
            {
                return NativeError.Failed;
            }
            pContains = lDictionary.Elements.ContainsKey("/" + pKey);
            return NativeError.Success;
        }

        /// <param name="pKey">The key at a position, 0-based, as an ANSI string without the '/'.</param>
        internal static NativeError PdfDictionaryGetKey(IntPtr pItem, int pIndex, ref IntPtr pKey)
        {
            Sharp.PdfDictionary lDictionary = GetDictionary(pItem);
            if (lDictionary == null || pIndex < 0 || pIndex >= lDictionary.Elements.Count)
            {
                return NativeError.Failed;
            }
            pKey = PdfEngine.GetObject<EngineItem>(pItem).Document.Text(lDictionary.Elements.Keys.ElementAt(pIndex).TrimStart('/'), false);
            return NativeError.Success;
        }

        /// <summary>The value at a position, 0-based, as it is stored.</summary>
        internal static NativeError PdfDictionaryGetValueByIndex(IntPtr pItem, int pIndex, ref IntPtr pValue)
        {
            Sharp.PdfDictionary lDictionary = GetDictionary(pItem);
            if (lDictionary == null || pIndex < 0 || pIndex >= lDictionary.Elements.Count)
            {
                return NativeError.Failed;
            }
            return PdfDictionaryGetValue(pItem, lDictionary.Elements.Keys.ElementAt(pIndex).TrimStart('/'), ref pValue);
        }

        /// <summary>The value of a key as it is stored; Failed for a missing key.</summary>
        internal static NativeError PdfDictionaryGetValue(IntPtr pItem, string pKey, ref IntPtr pValue)
        {
            Sharp.PdfDictionary lDictionary = GetDictionary(pItem);
            Sharp.PdfItem lValue = lDictionary == null || pKey == null ? null : lDictionary.Elements["/" + pKey];
            if (lValue == null)
            {
                return NativeError.Failed;
            }
            pValue = PdfEngine.GetObject<EngineItem>(pItem).Document.AddItem(lValue, lDictionary, "/" + pKey, 0);
            return NativeError.Success;
        }

        private static Sharp.PdfDictionary GetDictionary(IntPtr pItem)
        {
            EngineItem lItem = PdfEngine.GetObject<EngineItem>(pItem);
            return lItem == null ? null : lItem.Value as Sharp.PdfDictionary;
        }
    }

    internal static class UnsafeNativeMethods
    {
        /// <summary>Reads the file at the path with the passwords set, see EngineDocument.Load.</summary>
        internal static NativeError PdfDocumentLoad(IntPtr pDocument)
        {
            EngineDocument lDocument = PdfEngine.GetObject<EngineDocument>(pDocument);
            if (lDocument == null || lDocument.Path == null)
            {
                return NativeError.Failed;
            }
            try
            {
                lDocument.Load(File.ReadAllBytes(lDocument.Path));
            }
            catch (Exception)
            {
                return NativeError.Failed;
            }
            return NativeError.Success;
        }

        internal static NativeError PdfDocumentSave(IntPtr pDocument)
        {
            return Save(pDocument, false);
        }

        /// <summary>As PdfDocumentSave, with content streams compressed as tightly as PDFsharp can, in its compact layout.</summary>
        internal static NativeError PdfOptimizedDocumentSave(IntPtr pDocument)
        {
            return Save(pDocument, true);
        }

        /// <summary>
        /// Writes the document to the path, then reads it again from what was written. A document
        /// read without the owner password cannot be saved.
        /// </summary>
        private static NativeError Save(IntPtr pDocument, bool pOptimized)
        {
            EngineDocument lDocument = PdfEngine.GetObject<EngineDocument>(pDocument);
            if (lDocument == null || lDocument.Pdf == null || lDocument.Path == null)
            {
                return NativeError.Failed;
            }
            try
            {
                if (pOptimized)
                {
                    lDocument.Pdf.Options.CompressContentStreams = true;
                    lDocument.Pdf.Options.FlateEncodeMode = Sharp.PdfFlateEncodeMode.BestCompression;
                    lDocument.Pdf.Options.Layout = PdfWriterLayout.Compact;
                }
                lDocument.Pdf.Info.ModificationDate = DateTime.Now;
                MemoryStream lStream = new MemoryStream();
                lDocument.Pdf.Save(lStream, false);
                File.WriteAllBytes(lDocument.Path, lStream.ToArray());
                lDocument.Load(lStream.ToArray());
            }
            catch (Exception)
            {
                return NativeError.Failed;
            }
            return NativeError.Success;
        }
    }
}
