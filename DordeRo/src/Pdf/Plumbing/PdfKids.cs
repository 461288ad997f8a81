using System;

namespace DordeRo.Pdf.Plumbing
{
    /// <summary>
    /// The Kids array of a page tree node: references to its Pages nodes and pages.
    /// </summary>
    public class PdfKids : PdfArray
    {
        internal PdfKids(IntPtr item, int i, IntPtr doc) : base(item, i, doc)
        {
        }

        internal PdfKids(IntPtr item, string key, IntPtr doc) : base(item, key, doc)
        {
        }
    }
}
