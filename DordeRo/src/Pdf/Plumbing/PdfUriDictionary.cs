/*
 * Exposes a URI action: the URI string entry becomes a System.Uri on each read, and Emit writes an
 * Action element carrying the action type S and that URI.
 */
using System;
using System.Xml;
using DordeRo.Pdf.Interop;

namespace DordeRo.Pdf.Plumbing
{
    public class PdfUriDictionary : PdfAction
    {
        public PdfUriDictionary()
        {
        }

        public Uri Uri
        {
            get
            {
                // A string that is not an absolute URI makes the Uri constructor throw
                // UriFormatException.
                return new Uri (((PdfString) this["URI"]).Value) ;
            }
        }

        internal override void Emit (XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement ("Action");
            xmlWriter.WriteAttributeString ("S", this.S.ToString()) ;
            xmlWriter.WriteAttributeString ("URI", this.Uri.ToString()) ;
            xmlWriter.WriteEndElement ();
        }
    }
}
