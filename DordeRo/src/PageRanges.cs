using System;

namespace DordeRo
{
    /// <summary>
    /// A selection of the pages of a document, see <see cref="PageRange"/>.
    /// </summary>
    [Flags]
    public enum PageRanges
    {
        /// <summary>Every page.</summary>
        All = 1,
        /// <summary>The odd pages.</summary>
        Odd = 2,
        /// <summary>The even pages.</summary>
        Even = 4,
        /// <summary>The portrait pages.</summary>
        Portrait = 8,
        /// <summary>The landscape pages.</summary>
        Landscape = 16,
        /// <summary>The selected pages.</summary>
        Selected = 32,
        /// <summary>The current page alone.</summary>
        Current = 64
    }
}
