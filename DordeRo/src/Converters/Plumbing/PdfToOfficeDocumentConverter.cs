namespace DordeRo.Converters.Plumbing
{
    /// <summary>
    /// The base of the converters from PDF to office documents and text, with their text
    /// recovery options.
    /// </summary>
    public abstract class PdfToOfficeDocumentConverter : ZenveZaPdf
    {
        private TextRecovery textRecovery;

        private TextRecoveryNSE textRecoveryNse;

        /// <param name="permissions">The products, any one of which permits this converter.</param>
        internal PdfToOfficeDocumentConverter(LicensePermissions permissions)
            : base(permissions)
        {
        }

        /// <summary>
        /// When text is recovered from the page images by OCR.
        /// </summary>
        public TextRecovery TextRecoveryType
        {
            get
            {
                return this.textRecovery;
            }
            set
            {
                this.textRecovery = value;
            }
        }

        /// <summary>
        /// When text in fonts without a usable encoding (NSE) is recovered by OCR.
        /// </summary>
        public TextRecoveryNSE TextRecoveryNseType
        {
            get
            {
                return this.textRecoveryNse;
            }
            set
            {
                this.textRecoveryNse = value;
            }
        }
    }
}
