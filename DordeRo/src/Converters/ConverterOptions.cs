namespace DordeRo.Converters
{
    /// <summary>
    /// The output of PdfToWordConverter. WordDoc means .doc, not .docx. The values are the
    /// engine's TargetFormat codes.
    /// </summary>
    public enum WordDocumentType
    {
        Rtf = 0,
        /// <summary>Needs Word.</summary>
        Doc = 1,
        /// <summary>Goes with ReconstructionMode.Plaintext.</summary>
        Txt = 2,
        WordML = 3
    }

    /// <summary>
    /// How PdfToWordConverter rebuilds the layout. The values are the engine's FormatingMode codes.
    /// </summary>
    public enum ReconstructionMode
    {
        Flowing = 0,
        Continuous = 1,
        /// <summary>Goes with WordDocumentType.Txt.</summary>
        Plaintext = 2,
        Exact = 3
    }

    /// <summary>
    /// Where PdfToWordConverter anchors images. The values are the engine's ImagesProcessing codes.
    /// </summary>
    public enum ImageAnchoringMode
    {
        RemoveImages = 0,
        Automatic = 1,
        Paragraph = 2,
        Page = 3
    }

    /// <summary>
    /// How PdfToWordConverter handles headers and footers. The values are passed to the engine
    /// as they are (HeadersAndFooters).
    /// </summary>
    public enum HeaderAndFooterMode
    {
    }

    /// <summary>
    /// When text is recovered by OCR. The values are the engine's UseOCR codes.
    /// </summary>
    public enum TextRecovery
    {
        Never = 0,
        Always = 1,
        Automatic = 2
    }

    /// <summary>
    /// When text in fonts without a usable encoding is recovered by OCR. The values are the
    /// engine's UseOCRforNSE codes.
    /// </summary>
    public enum TextRecoveryNSE
    {
        Never = 0,
        Always = 1,
        Automatic = 2
    }

    /// <summary>
    /// The image format of PdfToImageConverter. The values are passed to the engine as they are.
    /// </summary>
    public enum ImageDocumentType
    {
        Bmp = 0,
        Gif = 1,
        Jpeg = 2,
        Png = 3,
        Tiff = 4
    }
}
