namespace DordeRo.Pdf.Plumbing
{
    /// <summary>
    /// A reference to an indirect object, for example "12 0 R". Its ObjectId, GenerationId and Item
    /// are those of the object it refers to.
    /// </summary>
    public class PdfReference : PdfObject
    {
        /// <summary>For internal use.</summary>
        internal PdfReference()
        {
        }

        /// <summary>
        /// The reference in PDF form, for example "12 0 R".
        /// </summary>
        public override string ToString()
        {
            return this.ObjectId.ToString() + " " + this.GenerationId.ToString() + " R";
        }
    }
}
