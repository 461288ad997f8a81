namespace DordeRo.Pdf
{
    /// <summary>
    /// The encryption of a PDF, see PdfDocument.EncryptionAlgorithm. The values are the engine's codes.
    /// </summary>
    public enum EncryptionAlgorithm
    {
        /// <summary>Not encrypted.</summary>
        None = 0,
        /// <summary>RC4 with a 40-bit key (PDF 1.1).</summary>
        Rc4With40Bits = 1,
        /// <summary>RC4 with a 128-bit key (PDF 1.4).</summary>
        Rc4With128Bits = 2,
        /// <summary>AES with a 128-bit key (PDF 1.6).</summary>
        AesWith128Bits = 3,
        /// <summary>AES with a 256-bit key (PDF 2.0).</summary>
        AesWith256Bits = 4
    }

    /// <summary>
    /// What an encrypted PDF allows without its owner password, see PdfDocument.Permissions. The
    /// values are the engine's codes, which are the user access permission bits of the P entry of
    /// the PDF standard's encryption dictionary (ISO 32000-1, table 22: bit 3 = 4 ... bit 12 = 2048).
    /// </summary>
    [System.Flags]
    public enum AccessPermissions
    {
        /// <summary>Nothing is allowed.</summary>
        None = 0,
        /// <summary>Bit 3: print the document.</summary>
        Print = 4,
        /// <summary>Bit 4: modify the contents.</summary>
        ModifyContents = 8,
        /// <summary>Bit 5: copy or extract text and graphics.</summary>
        CopyContents = 16,
        /// <summary>Bit 6: add or modify annotations, fill in form fields.</summary>
        ModifyAnnotations = 32,
        /// <summary>Bit 9: fill in form fields.</summary>
        FillForms = 256,
        /// <summary>Bit 10: extract text and graphics for accessibility.</summary>
        ExtractForAccessibility = 512,
        /// <summary>Bit 11: insert, rotate or delete pages, create bookmarks and thumbnails.</summary>
        AssembleDocument = 1024,
        /// <summary>Bit 12: print at full quality.</summary>
        PrintHighQuality = 2048,
        /// <summary>Everything; the permissions of a PDF that is not encrypted.</summary>
        All = Print | ModifyContents | CopyContents | ModifyAnnotations | FillForms | ExtractForAccessibility
            | AssembleDocument | PrintHighQuality
    }

    /// <summary>
    /// How a loaded PDF was authenticated, see PdfDocument.AuthenticationMode. The values are the
    /// engine's codes.
    /// </summary>
    public enum AuthenticationModeType
    {
        /// <summary>Not encrypted: no password is needed.</summary>
        None = 0,
        /// <summary>Opened with the user password (or an empty one): Permissions apply, it cannot be saved.</summary>
        User = 1,
        /// <summary>Opened with the owner password: everything is allowed.</summary>
        Owner = 2
    }
}
