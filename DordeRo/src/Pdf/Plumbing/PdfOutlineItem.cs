namespace DordeRo.Pdf.Plumbing {
#pragma warning disable 612, 618

/*

PdfOutlineTree type = Dictionary
{
    First:		PdfOutlineItem
    Last:		PdfOutlineItem
}

PdfOutlineItem type = Dictionary
{
	Parent:		PdfDictionary
    Title:		PdfString or OctetString
	First:		PdfOutlineItem
	Next:		PdfOutlineItem
	A:			Action
	C:			Array
	Count:		Number
    Last:		PdfOutlineItem
    Prev:		PdfOutlineItem
    SE:			PdfStructuralElement
}

*/

/// <summary>Represents a specific top level outline tree entry in an PDF outline dictionary</summary> 
[System.Diagnostics.DebuggerDisplayAttribute("{Title}")]
public class PdfOutlineItem : PdfDictionary {

    #region Private fields

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private PdfOutlineItem first;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private PdfOutlineItem next;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private PdfOutlineItem last;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private PdfOutlineItem prev;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private PdfAction a;

    #endregion
    

    #region Public methods
    /// <summary>Initializes a new instance of the <see cref="PdfOutlineItem"/> class</summary>
    public PdfOutlineItem() : base() {}
    
    /// <summary>The parent outline item</summary>
    /// <value>A <see cref="PdfItem"/> presenting the parent, maybe another pdfoutlineitem. This field is required.</value>
    public PdfItem Parent {
        // Resolves an indirect reference so callers get the referenced object rather than the
        // reference itself.
        get { return PdfItem.GetIndirectionItem(this["Parent"]); }
    }

    /// <summary>Indicates if this item is open.</summary>
    /// <value>A value containing the number of outline items that is visible, when negative the item is closed, or zero, 
    /// this field is required if there are child outline items.</value>
    public int OpenItems { 
        // A missing Count reads as zero; the sign of a present Count marks open (positive) or
        // closed (negative).
        get { return this.ContainsKey("Count") ? (int)((PdfNumber)this["Count"]).Value : 0; } 
    }
    
    /// <summary>The text for this outline item</summary>
    /// <value>Gets the text to be displayed on the screen.</value>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public string Title {
        // Assumes Title is present and is a PdfString; a missing key or another type throws here.
        get { return ((PdfString)this["Title"]).Value; }
    }

    /// <summary>The first outline item of one of its child outline items</summary>
    /// <value>A <see cref="PdfOutlineItem"/> presenting the first outline, or null.</value>
    public PdfOutlineItem First {
        get {
            // The linked item is resolved once and cached; later reads return the cached instance
            // even if the dictionary entry changes.
            if (this.ContainsKey("First") && this.first == null) {
                this.first = (PdfOutlineItem) PdfItem.GetIndirectionItem(this.GetDictionaryValue("First"), "OutlineItem");
            }
            return this.first;
        }
    }
    
    /// <summary>Gets the next outline item in the outline</summary>
    /// <value>The next <see cref="PdfOutlineItem"/> on this level or null.</value>
    public PdfOutlineItem Next {
        get {
            if (this.ContainsKey("Next") && this.next == null) {
                this.next = (PdfOutlineItem) PdfItem.GetIndirectionItem(this.GetDictionaryValue("Next"), "OutlineItem");
            }
            return this.next;
        }
    }

    /// <summary>Gets the last outline item of one of its child outline items</summary>
    /// <value>The last <see cref="PdfOutlineItem"/> of a child level or null.</value>
    public PdfOutlineItem Last {
        get{
            if (this.ContainsKey("Last") && this.last == null) {
                this.last = (PdfOutlineItem) PdfItem.GetIndirectionItem(this.GetDictionaryValue("Last"), "OutlineItem");
            }
            return this.last;
        }
    }

    /// <summary>Gets the previous outline item</summary>
    /// <value>The previous <see cref="PdfOutlineItem"/> in the current level or null.</value>
    public PdfOutlineItem Prev {
        get {
            if (this.ContainsKey("Prev") && this.prev == null) {
                this.prev = (PdfOutlineItem) PdfItem.GetIndirectionItem(this.GetDictionaryValue("Prev"), "OutlineItem");
            }
            return this.prev;
        }
    }

    /// <summary>Gets the action associated with this item.</summary>
    /// <value>The <see cref="PdfAction"/> occurring when the item gets open.</value>
    public PdfAction A {
        get {
            if (this.ContainsKey("A") && this.a == null) {
                // The entry is read with the "Action" type hint and resolved again as an Action
                // before the cast.
                this.a = (PdfAction) PdfItem.GetIndirectionItem(this.GetDictionaryValue("A", "Action"), "Action");
            }
            return this.a;
        }
    }

    /// <summary>
    /// Gets the destination reference, resp. the place in the document to go to if this item gets open.
    /// A destination can be defined explicitly or by looking up a value in the <see cref="Dests"/> dictionary.
    /// </summary>
    public PdfItem Dest {
        get {
            return this.ContainsKey("Dest") ? PdfItem.GetIndirectionItem(this["Dest"]) : null;
        }
    }

    /// <summary>
	/// Write properties (<see cref="PdfDictionary.Emit(System.Xml.XmlWriter)"/>
	/// </summary>
	/// <param name="xmlWriter"></param>
	internal override void Emit(System.Xml.XmlWriter xmlWriter) {
        // Children are written inside this element, but the following sibling is written after it
        // closes, so siblings stay at the same nesting level.
        xmlWriter.WriteStartElement("OutlineItem");
        xmlWriter.WriteAttributeString("Title", this.Title.ToString());
        xmlWriter.WriteAttributeString("OpenItems", this.OpenItems.ToString());
        PdfItem destination = this.Dest;
        if (this.A != null) {
            this.A.Emit(xmlWriter);
        }

        if (this.First != null) {
            this.First.Emit(xmlWriter);
        }

        xmlWriter.WriteEndElement();
        // Siblings are emitted by recursion along Next, so a very long level nests calls as deep
        // as its item count.
        if (this.Next != null) {
            this.Next.Emit(xmlWriter);
        }
    }
    #endregion
}
#pragma warning restore 612, 618

}
