/*
 * Wraps the catalog's OCProperties dictionary. The constructor resolves it once through
 * GetIndirectionItem when the key exists and leaves the field null otherwise. Each getter checks
 * that field and its own key, resolving indirect references, and returns null when either is
 * missing.
 */
using System;
using System.Xml;
using DordeRo.Pdf.Plumbing;

namespace DordeRo.Pdf
{
    public class OptionalContentProperties
    {
        internal PdfDictionary optionalContentProperties ;

        internal Catalog catalog;

        internal OptionalContentProperties (Catalog cat) 
        {
            catalog = cat ;
            if (catalog.catalog.ContainsKey("OCProperties"))
                optionalContentProperties = (PdfDictionary) PdfItem.GetIndirectionItem (catalog.catalog["OCProperties"]) ;
        }

        /// <summary>
        /// Returns the instance the catalog itself exposes rather than building a new one. A null
        /// catalog throws ArgumentNullException.
        /// </summary>
        public static OptionalContentProperties Create(Catalog catalog)
        {
            if (catalog == null)
            {
                throw new ArgumentNullException("catalog", DordeRo.Properties.Resources.ArgumentNull);
            }

            return catalog.OptionalContentProperties;
        }

        /// <summary>
        /// Returns null both for a catalog without OCProperties and for an OCProperties dictionary
        /// that lacks OCGs.
        /// </summary>
        public PdfArray OptionalContentGroups
        {
            get
            {
                PdfArray a = null;
                if (optionalContentProperties != null && optionalContentProperties.ContainsKey("OCGs"))
                    a = (PdfArray) PdfItem.GetIndirectionItem (optionalContentProperties["OCGs"]) ;
                return a ;
            }
        }

        public PdfDictionary Default
        {
            get
            {
                PdfDictionary d = null;
                if (optionalContentProperties != null && optionalContentProperties.ContainsKey("D"))
                    d = (PdfDictionary) PdfItem.GetIndirectionItem (optionalContentProperties["D"]) ;
                return d ;
            }
        }

        public PdfArray AlternateConfigurations
        {
            get
            {
                PdfArray a = null ;
                if (optionalContentProperties != null && optionalContentProperties.ContainsKey("Configs"))
                    a = (PdfArray) PdfItem.GetIndirectionItem (optionalContentProperties["Configs"]) ;
                return a ;
            }
        }

        /// <summary>
        /// Writes only an empty OptionalContentProperties element; no groups or configurations are
        /// written.
        /// </summary>
        internal void Emit (System.Xml.XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement ("OptionalContentProperties") ;
            xmlWriter.WriteEndElement () ;
        }
    }
}
