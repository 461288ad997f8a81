namespace DordeRo.Pdf
{
    /// <summary>
    /// The encryption of a PDF, see PdfDocument.EncryptionAlgorithm. The values are the engine's codes.
    /// </summary>
    public enum EncryptionAlgorithm
    {
    }

    /// <summary>
    /// What an encrypted PDF allows without its owner password, see PdfDocument.Permissions. The
    /// values are the engine's codes.
    /// </summary>
    [System.Flags]
    public enum AccessPermissions
    {
    }

    /// <summary>
    /// The passwords an encrypted PDF can be opened with, see PdfDocument.AuthenticationMode. The
    /// values are the engine's codes.
    /// </summary>
    public enum AuthenticationModeType
    {
    }
}
