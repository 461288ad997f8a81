/*
 * Reads a PDF rectangle array of four numbers, x1 y1 x2 y2, as two opposite corners given in
 * either order. Each side is the min or max of the matching pair, so [612 792 0 0] gives Left 0,
 * Bottom 0, Right 612 and Top 792. The internal constructors pass the parent handle, with either
 * an index or a key, through to PdfArray.
 */
using System;
using System.Diagnostics;

namespace DordeRo.Pdf.Plumbing
{

    public class PdfRectangle : PdfArray
    {
        public PdfRectangle()
        {
        }

        internal PdfRectangle (IntPtr item, int i, IntPtr doc) : base (item, i, doc)
        {
        }

        internal PdfRectangle (IntPtr item, string key, IntPtr doc) : base (item, key, doc)
        {
        }

        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double Top
        { 
            get
            {
                // Elements are cast straight to PdfNumber, so each getter expects direct numbers
                // at positions 0 to 3.
                return Math.Max (((PdfNumber) this[1]).Value, ((PdfNumber) this[3]).Value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double Left
        { 
            get
            {
                return Math.Min (((PdfNumber) this[0]).Value, ((PdfNumber) this[2]).Value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double Bottom 
        { 
            get
            {
                return Math.Min (((PdfNumber) this[1]).Value, ((PdfNumber) this[3]).Value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double Right 
        { 
            get
            {
                return Math.Max (((PdfNumber) this[0]).Value, ((PdfNumber) this[2]).Value);
            }
        }
    }
}
