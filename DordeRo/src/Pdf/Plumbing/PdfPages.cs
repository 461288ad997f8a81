/*
 * Represents an intermediate node of the PDF page tree. Lookups for Kids and the five page-box
 * keys are intercepted so that they yield PdfKids and PdfRectangle wrappers instead of the base
 * dictionary's items. The inheritable attributes (resources, media box, crop box and rotation) are
 * read from this node first and then recursively through Parent. Emit walks the tree depth-first,
 * recursing into child Pages nodes and handing each leaf page its reference.
 */
using System;
using System.Diagnostics;
using System.Xml;
using DordeRo.Pdf;
using DordeRo.Plumbing ;

namespace DordeRo.Pdf.Plumbing
{
    public class PdfPages : PdfDictionary, IPagesCollection
    {
        public PdfPages() {}

        /// <summary>
        /// Cache for the Kids getter, filled on the first read.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        internal PdfKids kids ;

        /// <summary>
        /// Exact, case-sensitive match against the box keys; any other key is left to the base
        /// dictionary.
        /// </summary>
        bool IsRectangleItem (string key)
        { 
            if (key == "MediaBox" 
                || key == "CropBox" 
                || key == "ArtBox" 
                || key == "BleedBox" 
                || key == "TrimBox")
                return true ;

            return false ;
        }

        /// <summary>
        /// The index overload and the key overload make the same choice, so a box read by position
        /// or by name both come back as PdfRectangle.
        /// </summary>
        internal override PdfItem GetDictionaryValue (int i)
        {
            if (this.GetDictionaryKey (i) == "Kids")
                return new PdfKids (this.item, i, this.document) ; 

            if (IsRectangleItem (this.GetDictionaryKey(i)))
               return new PdfRectangle (item, i, document) ;

            return base.GetDictionaryValue (i) ;
        }

        internal override PdfItem GetDictionaryValue (string key)
        {
            if (key == "Kids")
                return new PdfKids (this.item, key, this.document) ;

            if (this.IsRectangleItem (key))
                   return new PdfRectangle (item, key, document) ;
                
            return base.GetDictionaryValue (key) ;
        }

        public int PageCount
        {
            get
            {
                // Count is resolved through any indirect reference, and the double is cast to int,
                // dropping any fraction.
                PdfNumber pn = (PdfNumber) PdfItem.GetIndirectionItem (this["Count"]) ;
                return (int) pn.Value ;
            }
        }

        public PdfPages Parent
        {
            get
            {
                if (this.ContainsKey("Parent")) 
                    return (PdfPages) PdfItem.GetIndirectionItem (this["Parent"]);

                return null ;
            }
        }

        public PdfKids Kids
        {
            get
            {
                // The first read resolves Kids and stores it; later reads return the stored
                // wrapper without asking the dictionary again.
                if (this.kids == null)
                    kids = (PdfKids) PdfItem.GetIndirectionItem (this["Kids"]) ;

                return this.kids ;
            }
        }

        /// <summary>
        /// This node's own entry, else the one inherited through the Parent chain. The root without
        /// one gives null.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        internal PdfDictionary Resources
        {
            get
            {
                PdfDictionary resources = null ;
                if (this.ContainsKey ("Resources"))
                    resources = (PdfDictionary) PdfItem.GetIndirectionItem (this["Resources"]) ;
                else if (this.Parent != null)
                    resources = this.Parent.Resources ;

                return resources ;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        internal PdfRectangle MediaBox
        {
            get
            {
                // The box comes straight from the indexer, which the overrides above turn into a
                // PdfRectangle. With no entry anywhere up the Parent chain, the result is null.
                PdfRectangle mediaBox = null ;
                if (this.ContainsKey ("MediaBox"))
                    mediaBox = (PdfRectangle) this["MediaBox"] ;
                else if (this.Parent != null)
                        mediaBox = this.Parent.MediaBox ;

                return mediaBox ;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        internal PdfRectangle CropBox
        {
            get
            {
                // Looked up the same way as MediaBox; a missing CropBox does not fall back to
                // MediaBox here.
                PdfRectangle cropBox = null ;
                if (this.ContainsKey ("CropBox"))
                    cropBox = (PdfRectangle) this["CropBox"] ;
                else if (this.Parent != null)
                        cropBox = this.Parent.CropBox ;
                return cropBox ;
            }
        }

        /// <summary>
        /// The same: this node's own entry, else the Parent chain's, giving 0 at a root without one.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        internal int Rotate
        {
            get
            {
                if (this.ContainsKey ("Rotate"))
                    return (int) ((PdfNumber) PdfItem.GetIndirectionItem (this["Rotate"])).Value ;

                if (this.Parent != null)
                    return this.Parent.Rotate ; 

                return 0 ;
            }
        }

        /// <summary>
        /// Writes a Pages element with a PageCount attribute, then each kid in order. A kid whose
        /// Type is "Pages" emits its own nested element; any other kid is cast to PdfPage and given
        /// the kid itself as a PdfReference, so leaf kids are expected to be indirect references.
        /// </summary>
        internal override void Emit (XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("Pages");
            xmlWriter.WriteAttributeString("PageCount", this.PageCount.ToString());

            foreach (PdfItem kid in this.Kids)
            {
                PdfDictionary kidDict = (PdfDictionary) PdfItem.GetIndirectionItem (kid) ;
                if (kidDict.Type == "Pages")
                    ((PdfPages) kidDict).Emit (xmlWriter);
                else
                    ((PdfPage) kidDict).Emit (xmlWriter, (PdfReference) kid) ;
            }
            xmlWriter.WriteEndElement () ;
        }
    }
}
