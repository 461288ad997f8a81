// Stand-in for the native PDF engine (see PdfEngine.cs): the entry points for documents and their
// items that DordeRo.Pdf calls. The create call's handshake is checked (PdfEngine.CheckCreate); the
// document and item work is not done here yet, so those calls answer NativeError.Failed.
using System;
using DordeRo.Interop;

namespace DordeRo.Pdf.Interop
{
    internal static class SafeNativeMethods
    {
        internal static NativeError PdfDocumentCreate(ref IntPtr pDocument, int pValue, int pCheck)
        {
            NativeError lResult = PdfEngine.CheckCreate(pValue, pCheck);
            if (lResult != NativeError.Success)
            {
                return lResult;
            }
            return NativeError.Failed;
        }

        /// <param name="pPath">A Unicode string.</param>
        internal static NativeError PdfDocumentSetPath(IntPtr pDocument, IntPtr pPath) { return NativeError.Failed; }

        /// <param name="pPassword">An ANSI string.</param>
        internal static NativeError PdfDocumentSetUserPassword(IntPtr pDocument, IntPtr pPassword) { return NativeError.Failed; }

        /// <param name="pPassword">An ANSI string.</param>
        internal static NativeError PdfDocumentSetOwnerPassword(IntPtr pDocument, IntPtr pPassword) { return NativeError.Failed; }

        internal static NativeError PdfDocumentGetPermissions(IntPtr pDocument, ref EncryptionAlgorithm pAlgorithm,
            ref AccessPermissions pPermissions, ref AuthenticationModeType pAuthenticationMode) { return NativeError.Failed; }

        /// <param name="pOwnerPassword">An ANSI string, IntPtr.Zero for none.</param>
        /// <param name="pUserPassword">An ANSI string, IntPtr.Zero for none.</param>
        internal static NativeError PdfDocumentSetPermissions(IntPtr pDocument, EncryptionAlgorithm pAlgorithm,
            IntPtr pOwnerPassword, IntPtr pUserPassword, AccessPermissions pPermissions) { return NativeError.Failed; }

        internal static NativeError PdfDocumentClose(IntPtr pDocument) { return NativeError.Failed; }

        internal static NativeError PdfDocumentGetRoot(IntPtr pDocument, ref IntPtr pRoot) { return NativeError.Failed; }

        internal static NativeError PdfDocumentGetInfo(IntPtr pDocument, ref IntPtr pInfo) { return NativeError.Failed; }

        internal static NativeError PdfDocumentDecodeAllStreams(IntPtr pDocument) { return NativeError.Failed; }

        internal static NativeError PdfDocumentAppend(IntPtr pDocument, IntPtr pDocumentToAppend) { return NativeError.Failed; }

        /// <param name="pType">One of the type codes of PdfItem (PdfItem.NumberType and so on).</param>
        internal static NativeError PdfItemGetType(IntPtr pItem, ref int pType) { return NativeError.Failed; }

        /// <param name="pValue">An ANSI string, without the '/'.</param>
        internal static NativeError PdfNameGetValue(IntPtr pItem, ref IntPtr pValue) { return NativeError.Failed; }

        internal static NativeError PdfNameSetValue(IntPtr pItem, string pValue) { return NativeError.Failed; }

        internal static NativeError PdfNumberGetValue(IntPtr pItem, ref double pValue) { return NativeError.Failed; }

        internal static NativeError PdfNumberSetValue(IntPtr pItem, double pValue) { return NativeError.Failed; }

        /// <param name="pValue">A Unicode string.</param>
        internal static NativeError PdfStringGetValue(IntPtr pItem, ref IntPtr pValue) { return NativeError.Failed; }

        /// <summary>For an indirect object or a reference: the (referred) object's number.</summary>
        internal static NativeError PdfObjectGetObjectID(IntPtr pItem, ref int pValue) { return NativeError.Failed; }

        internal static NativeError PdfObjectGetGenerationID(IntPtr pItem, ref int pValue) { return NativeError.Failed; }

        /// <summary>For an indirect object or a reference: the item the (referred) object holds.</summary>
        internal static NativeError PdfObjectGetItem(IntPtr pItem, ref IntPtr pValue) { return NativeError.Failed; }

        internal static NativeError PdfArrayGetCount(IntPtr pItem, ref int pCount) { return NativeError.Failed; }

        /// <summary>The item at a position, 0-based, as it is stored (a reference stays a reference).</summary>
        internal static NativeError PdfArrayGetItem(IntPtr pItem, int pIndex, ref IntPtr pValue) { return NativeError.Failed; }

        internal static NativeError PdfDictionaryGetCount(IntPtr pItem, ref int pCount) { return NativeError.Failed; }

        internal static NativeError PdfDictionaryContainsKey(IntPtr pItem, string pKey, ref bool pContains) { return NativeError.Failed; }

        /// <param name="pKey">The key at a position, 0-based, as an ANSI string without the '/'.</param>
        internal static NativeError PdfDictionaryGetKey(IntPtr pItem, int pIndex, ref IntPtr pKey) { return NativeError.Failed; }

        /// <summary>The value at a position, 0-based, as it is stored.</summary>
        internal static NativeError PdfDictionaryGetValueByIndex(IntPtr pItem, int pIndex, ref IntPtr pValue) { return NativeError.Failed; }

        /// <summary>The value of a key as it is stored; Failed for a missing key.</summary>
        internal static NativeError PdfDictionaryGetValue(IntPtr pItem, string pKey, ref IntPtr pValue) { return NativeError.Failed; }
    }

    internal static class UnsafeNativeMethods
    {
        internal static NativeError PdfDocumentLoad(IntPtr pDocument) { return NativeError.Failed; }

        internal static NativeError PdfDocumentSave(IntPtr pDocument) { return NativeError.Failed; }

        internal static NativeError PdfOptimizedDocumentSave(IntPtr pDocument) { return NativeError.Failed; }
    }
}
