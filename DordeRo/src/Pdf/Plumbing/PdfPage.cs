using System.Xml;

namespace DordeRo.Pdf.Plumbing
{
    /// <summary>
    /// A page of the page tree, a leaf of <see cref="PdfPages"/>.
    /// </summary>
    public class PdfPage : PdfDictionary
    {
        /// <summary>For internal use.</summary>
        internal PdfPage()
        {
        }

        /// <summary>
        /// Writes the page with the reference it is reached by in its parent's Kids.
        /// </summary>
        internal void Emit(XmlWriter xmlWriter, PdfReference reference)
        {
            xmlWriter.WriteStartElement("Page");
            xmlWriter.WriteAttributeString("Reference", reference.ToString());
            xmlWriter.WriteEndElement();
        }
    }
}
