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
        /// The page the document opens at: the one that the destination of /OpenAction (an array,
        /// or a GoTo action's D) names, 1-based in the page tree; 1 when there is none.
        /// </summary>
        public int CurrentPage
        {
            get
            {
                if (this.catalog.ContainsKey("OpenAction"))
                {
                    PdfItem destination = PdfItem.GetIndirectionItem(this.catalog["OpenAction"]);
                    PdfDictionary action = destination as PdfDictionary;
                    if (action != null && action.ContainsKey("D"))
                    {
                        destination = PdfItem.GetIndirectionItem(action["D"]);
                    }
                    PdfArray array = destination as PdfArray;
                    PdfReference page = array != null && array.Count > 0 ? array[0] as PdfReference : null;
                    int number = 0;
                    if (page != null && Catalog.FindPage(this.Pages, page.ObjectId, ref number))
                    {
                        return number;
                    }
                }
                return 1;
            }
        }

        /// <summary>
        /// Walks a page tree node in order, counting its pages up to and including the one with
        /// this object number. False when the node does not hold it.
        /// </summary>
        private static bool FindPage(PdfPages pages, int objectId, ref int number)
        {
            foreach (PdfItem kid in pages.Kids)
            {
                PdfPages node = PdfItem.GetIndirectionItem(kid) as PdfPages;
                if (node != null)
                {
                    if (Catalog.FindPage(node, objectId, ref number))
                    {
                        return true;
                    }
                }
                else
                {
                    number++;
                    if (((PdfReference)kid).ObjectId == objectId)
                    {
                        return true;
                    }
                }
            }
            return false;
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
