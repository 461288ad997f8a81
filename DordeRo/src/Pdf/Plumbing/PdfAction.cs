using System.Xml;

namespace DordeRo.Pdf.Plumbing
{
    /// <summary>
    /// An action dictionary; its S entry names the type of action, for example "URI".
    /// </summary>
    public class PdfAction : PdfDictionary
    {
        public PdfAction()
        {
        }

        /// <summary>
        /// The type of action, for example "GoTo" or "URI".
        /// </summary>
        public string S
        {
            get
            {
                return this.GetNameValue("S");
            }
        }

        internal override void Emit(XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("Action");
            xmlWriter.WriteAttributeString("S", this.S);
            xmlWriter.WriteEndElement();
        }
    }
}
