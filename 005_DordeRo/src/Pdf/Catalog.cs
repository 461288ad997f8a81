using System.Xml;
using DordeRo.Pdf.Plumbing;
using DordeRo.Plumbing;

namespace DordeRo.Pdf
{
    /// <summary>
    /// The catalog (root) dictionary of a loaded PDF: its page tree, outlines and optional content.
    /// </summary>
    public class Catalog : ICatalog
    {
        internal PdfDictionary catalog;

        private PdfPages pages;

        private OptionalContentProperties optionalContentProperties;

        /// <summary>
        /// The document must be loaded.
        /// </summary>
        internal Catalog(PdfDocument document)
        {
            this.catalog = document.CatalogDictionary;
        }

        /// <summary>
        /// A PDF that is not being viewed stands at its first page, so this is 1.
        /// </summary>
        public int CurrentPage
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// The root of the page tree.
        /// </summary>
        public PdfPages Pages
        {
            get
            {
                if (this.pages == null)
                {
                    this.pages = (PdfPages)PdfItem.GetIndirectionItem(this.catalog["Pages"], "Pages");
                }
                return this.pages;
            }
        }

        IPagesCollection ICatalog.Pages
        {
            get
            {
                return this.Pages;
            }
        }

        public OptionalContentProperties OptionalContentProperties
        {
            get
            {
                if (this.optionalContentProperties == null)
                {
                    this.optionalContentProperties = new OptionalContentProperties(this);
                }
                return this.optionalContentProperties;
            }
        }

        /// <summary>
        /// Writes the page tree, the outlines (when the catalog has any) and the optional content.
        /// </summary>
        internal void Emit(XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("Catalog");
            this.Pages.Emit(xmlWriter);
            if (this.catalog.ContainsKey("Outlines"))
            {
                PdfDictionary outlines = (PdfDictionary)PdfItem.GetIndirectionItem(this.catalog["Outlines"]);
                if (outlines.ContainsKey("First"))
                {
                    xmlWriter.WriteStartElement("Outlines");
                    ((PdfOutlineItem)PdfItem.GetIndirectionItem(outlines["First"], "OutlineItem")).Emit(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            this.OptionalContentProperties.Emit(xmlWriter);
            xmlWriter.WriteEndElement();
        }
    }
}
