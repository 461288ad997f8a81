using System.Xml;
using DordeRo.Pdf.Plumbing;

namespace DordeRo.Pdf
{
    /// <summary>
    /// The document information dictionary of a loaded PDF: Title, Author, Subject and the like.
    /// </summary>
    public class Info
    {
        internal PdfDictionary info;

        /// <summary>
        /// The document must be loaded.
        /// </summary>
        internal Info(PdfDocument document)
        {
            this.info = document.InfoDictionary;
        }

        /// <summary>
        /// The text of an entry, for example this["Title"], or null when there is none; a value
        /// that is not a string is given as its ToString, as Emit writes it.
        /// </summary>
        public string this[string key]
        {
            get
            {
                if (!this.info.ContainsKey(key))
                {
                    return null;
                }
                PdfItem value = PdfItem.GetIndirectionItem(this.info[key]);
                PdfString text = value as PdfString;
                return text != null ? text.Value : value.ToString();
            }
        }

        /// <summary>
        /// Writes one attribute an entry, for example Title="Report"; a string is written as its
        /// text, any other value as its ToString.
        /// </summary>
        internal void Emit(XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("Info");
            int count = this.info.Count;
            for (int i = 0; i < count; i++)
            {
                PdfItem value = PdfItem.GetIndirectionItem(this.info.GetDictionaryValue(i));
                PdfString text = value as PdfString;
                xmlWriter.WriteAttributeString(XmlConvert.EncodeLocalName(this.info.GetDictionaryKey(i)),
                                               text != null ? text.Value : value.ToString());
            }
            xmlWriter.WriteEndElement();
        }
    }
}
